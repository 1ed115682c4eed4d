// Stand-in for Unity; DG.Tweening replaces DOTween, its tweens ending at once.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>
        /// Makes a new empty object copying only localPosition, unlike Unity, which clones the
        /// original with its components.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject();
            copy.transform.localPosition = original.transform.localPosition;
            parent.children.Add(copy.transform);
            return copy;
        }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class AudioSource : Component
    {
        public bool isPlaying;

        public void Play() => isPlaying = true;
    }

    public class Transform
    {
        public Vector3 localPosition;
        /// <summary>
        /// Position equals localPosition here, unlike Unity, where it is the world-space position.
        /// </summary>
        public Vector3 position { get => localPosition; set => localPosition = value; }
        public Quaternion localRotation;
        public List<Transform> children = new List<Transform>();
    }

    public class GameObject
    {
        public string tag;
        public bool activeSelf = true;
        public Transform transform = new Transform();
        private List<Component> components = new List<Component>();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => (T)(object)components.Find(component => component is T);
    }

    public record struct Vector3(float x, float y, float z);

    public record struct Quaternion(Vector3 eulerAngles)
    {
        public static Quaternion Euler(float x, float y, float z) => new Quaternion(new Vector3(x, y, z));
    }

    public static class Handheld
    {
        public static int vibrations;

        /// <summary>
        /// Only counts calls, unlike Unity, where it vibrates the device.
        /// </summary>
        public static void Vibrate() => vibrations++;
    }
}

namespace UnityEngine.Serialization { }

namespace DG.Tweening
{
    using UnityEngine;

    public enum RotateMode { LocalAxisAdd }

    public class Tweener
    {
        public void OnComplete(Action action) => action();
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            Vector3 angles = target.localRotation.eulerAngles;
            target.localRotation = Quaternion.Euler(angles.x + endValue.x, angles.y + endValue.y, angles.z + endValue.z);
            return new Tweener();
        }
    }
}
