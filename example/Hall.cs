// Plays the engine's part: builds the hall in code, as a scene would hold it, and says what a listener
// hears and sees in it.
using UnityEngine;
using UnityEngine.UI;

public static class Hall
{
    /// <summary>The player's collider, which the zones receive on entering and leaving.</summary>
    public static Collider Player;

    /// <summary>Builds the hall afresh, in place of any that was built before.</summary>
    public static void Build()
    {
        GameObject.ClearScene();
        GameObject pal = new GameObject("PaL");
        foreach (string name in new[] { "Yamaha", "Soundking" })
        {
            GameObject speaker = new GameObject(name);
            speaker.transform.SetParent(pal.transform);
            speaker.AddComponent<AudioSource>();
            speaker.AddComponent<AudioLowPassFilter>();
            speaker.AddComponent<AudioReverbFilter>();
        }
        new GameObject("CursorText").AddComponent<Text>();

        GameObject snare = new GameObject("Snare");
        snare.AddComponent<SnareClick>();
        snare.AddComponent<AudioSource>().clip = new AudioClip { name = "snare" };
        snare.AddComponent<OnMouse>().text = "Snare";
        GameObject portal = new GameObject("Portal");
        portal.AddComponent<PlayPortals>().theClip = new AudioClip { name = "portal" };
        portal.AddComponent<OnMouse>().text = "Portal";
        GameObject speakerSwitch = new GameObject("Switch");
        speakerSwitch.AddComponent<ChangeSoundSetup>();
        speakerSwitch.AddComponent<OnMouse>().text = "Speaker switch";

        new GameObject("MainHall").AddComponent<MainHallSound>();
        new GameObject("Stage").AddComponent<OnStageSound>();
        new GameObject("Wall").AddComponent<WallSeparated>();
        GameObject player = new GameObject("Player");
        player.AddComponent<CursorSet>();
        Player = player.AddComponent<Collider>();
    }

    /// <summary>One line for each speaker, then the snare, the caption and the cursor.</summary>
    public static string Describe()
    {
        return Speaker("Yamaha") + "\n" + Speaker("Soundking") + "\n"
            + $"Snare: playing {GameObject.Find("Snare").GetComponent<AudioSource>().isPlaying}\n"
            + $"CursorText: '{GameObject.Find("CursorText").GetComponent<Text>().text}'\n"
            + $"Cursor: {Cursor.lockState}, visible {Cursor.visible}";
    }

    static string Speaker(string name)
    {
        GameObject speaker = GameObject.Find("PaL").transform.Find(name).gameObject;
        AudioSource source = speaker.GetComponent<AudioSource>();
        AudioLowPassFilter low = speaker.GetComponent<AudioLowPassFilter>();
        return $"{name}: mute {source.mute}, volume {source.volume}, clip {source.clip?.name ?? "none"}, "
            + $"playing {source.isPlaying}, low-pass {(low.enabled ? "on" : "off")} {low.cutoffFrequency} Hz, "
            + $"reverb {(speaker.GetComponent<AudioReverbFilter>().enabled ? "on" : "off")}";
    }
}
