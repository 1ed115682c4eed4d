/*
 * Awake stores the component in the static Instance, through which callers play a given
 * AudioSource or vibrate the device.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    void Awake()
    {
        Instance = this;
    }

    public void PlayOpenTile(AudioSource source)
    {
        source.Play();
    }

    public void VibrateOpenTile()
    {
        Handheld.Vibrate();
    }
}
