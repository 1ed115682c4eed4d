// Plays the engine's part for the tile.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Sets up and drives a Cube outside the engine, reaching its private members through reflection.
/// </summary>
public static class Program
{
    const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

    public static Cube NewTile(GameObject blocked, Transform envContainer)
    {
        // SoundManager's Awake runs first so its static Instance is set before Cube's Start or
        // trigger code runs.
        typeof(SoundManager).GetMethod("Awake", Hidden).Invoke(new GameObject().AddComponent<SoundManager>(), null);
        GameObject tile = new GameObject();
        tile.AddComponent<AudioSource>();
        Cube cube = tile.AddComponent<Cube>();
        // Both private fields are set before Start is invoked, so Start already sees them.
        typeof(Cube).GetField("_blockedTyle", Hidden).SetValue(cube, blocked);
        typeof(Cube).GetField("EnvContainer", Hidden).SetValue(cube, envContainer);
        typeof(Cube).GetMethod("Start", Hidden).Invoke(cube, null);
        return cube;
    }

    public static void Enter(Cube cube, string tag, direction movement)
    {
        GameObject other = new GameObject { tag = tag };
        // The trigger handler receives only the Collider; the tag and CharacterManager movement
        // sit on its GameObject.
        other.AddComponent<CharacterManager>().Movement = movement;
        typeof(Cube).GetMethod("OnTriggerEnter", Hidden).Invoke(cube, new object[] { other.AddComponent<Collider>() });
    }

    static void Main()
    {
        Transform envContainer = new Transform();
        Cube cube = NewTile(new GameObject(), envContainer);
        // Three by one prefab with no borders; the printout then shows the state after one player
        // entry.
        cube.Init(new PrefabMatcher { val = new GameObject(), sizeX = 3, sizeY = 1 }, TileType.normal, new BorderType[0]);
        Enter(cube, "Player", direction.left);
        Console.WriteLine($"{cube.Type} {cube.transform.localPosition} {cube.transform.localRotation} scenery {envContainer.children[0].localPosition} vibrations {Handheld.vibrations}");
    }
}
