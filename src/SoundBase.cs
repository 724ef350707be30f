/*
 * Holds the click clip and publishes the latest awakened instance as Instance.
 */
using UnityEngine;

public class SoundBase : MonoBehaviour
{
    public static SoundBase Instance;
    public AudioClip click;

    void Awake()
    {
        Instance = this;
    }
}
