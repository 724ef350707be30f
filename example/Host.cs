// The start, playing the engine.
using System;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Runs 0.1-second frames until loadedLevel reaches 1, then reads console commands, running one
    /// frame after each line, until quit is asked or input ends.
    /// </summary>
    public static void Main()
    {
        new GameObject("FirstLoad").AddComponent<FirstLoad>();
        while (Application.loadedLevel != 1)
        {
            MonoBehaviour.Frame(0.1f);
        }
        var title = LoadTitle();
        for (string line; !Application.quitAsked && (line = Console.ReadLine()) != null; MonoBehaviour.Frame(0.1f))
        {
            switch (line)
            {
                case "share": title.Action_Share(); break;
                case "exit": title.Exit(); break;
                // Any other line is taken as a product id.
                default: InAppManager.Instance.Purchase(line); break;
            }
        }
    }

    public static MyTitle LoadTitle()
    {
        var sound = new GameObject("SoundBase");
        // Tests find this AudioSource through SoundBase.Instance.GetComponent, so it must share
        // the SoundBase object.
        sound.AddComponent<AudioSource>();
        sound.AddComponent<SoundBase>().click = new AudioClip();
        new GameObject("InitScript").AddComponent<InitScript>();
        return new GameObject("MyTitle").AddComponent<MyTitle>();
    }
}
