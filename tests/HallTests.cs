/*
 * Runs the hall's scripts on the stub scene and checks what they leave on the speakers, the
 * cursor, the caption and the console. Each test gets a freshly built hall and its own console
 * capture. A test sends the engine's messages by name to an object, with the player's collider as
 * the argument, then reads the two speakers through the PaL parent's transform.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests run one at a time on the one scene; each starts from a fresh hall.
public class HallTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test captures into an empty writer.
    /// </summary>
    readonly StringWriter log = new StringWriter();

    public HallTests()
    {
        // Build clears the static scene list, so objects changed by an earlier test are not found
        // here. Cursor's static fields are not reset.
        Hall.Build();
        Console.SetOut(log);
    }

    /// <summary>
    /// Throws if the target name is not in the scene, because Find returns null. Parameterless
    /// methods are invoked without the collider.
    /// </summary>
    static void Send(string message, string target) => GameObject.Find(target).SendMessage(message, Hall.Player);

    static GameObject Speaker(string name) => GameObject.Find("PaL").transform.Find(name).gameObject;

    static AudioSource Source(string name) => Speaker(name).GetComponent<AudioSource>();

    static AudioLowPassFilter LowPass(string name) => Speaker(name).GetComponent<AudioLowPassFilter>();

    /// <summary>Low-pass on, reverb on, cutoff and volume of a speaker.</summary>
    static (bool, bool, float, float) Sound(string name) => (LowPass(name).enabled,
        Speaker(name).GetComponent<AudioReverbFilter>().enabled, LowPass(name).cutoffFrequency, Source(name).volume);

    /// <summary>
    /// Dropping empty entries removes the piece after the trailing newline, so "1", "2" written by
    /// WriteLine gives two entries, not three.
    /// </summary>
    string[] Logged() => log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void SwitchCyclesBothYamahaSoundkingBoth()
    {
        var seen = new (bool, bool)[4];
        for (int i = 0; i < 4; i++)
        {
            Send("OnMouseDown", "Switch");
            seen[i] = (Source("Yamaha").mute, Source("Soundking").mute);
        }
        // The fourth click brings back the first state and logs "1" again, so the switch cycles
        // through three states.
        Assert.Equal(new[] { (false, true), (true, false), (false, false), (false, true) }, seen);
        Assert.Equal(new[] { "1", "2", "3", "1" }, Logged());
    }

    [Fact]
    public void SwitchTurnsBothOnWhenBothAreMuted()
    {
        // Both muted is a state the cycle never reaches. The click still logs "3" and unmutes
        // both.
        Source("Yamaha").mute = true;
        Source("Soundking").mute = true;
        Send("OnMouseDown", "Switch");
        Assert.False(Source("Yamaha").mute);
        Assert.False(Source("Soundking").mute);
        Assert.Equal(new[] { "3" }, Logged());
    }

    [Fact]
    public void CursorIsLockedAndVisibleAfterEachFrame()
    {
        // These start opposite to the expected values, since Cursor keeps whatever an earlier test
        // left.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = false;
        Send("Update", "Player");
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.True(Cursor.visible);
    }

    [Fact]
    public void MainHallClearsYamahaFiltersAndKeepsSoundkingCutoff()
    {
        // Stage goes first, so MainHall must undo its filters. Yamaha's cutoff stays at 5162 while
        // its filter is off.
        Send("OnTriggerEnter", "Stage");
        Send("OnTriggerEnter", "MainHall");
        Assert.Equal((false, false, 5162f, 1.0f), Sound("Yamaha"));
        Assert.Equal((170f, 1.0f), (LowPass("Soundking").cutoffFrequency, Source("Soundking").volume));
    }

    [Fact]
    public void CaptionShowsWhileThePointerIsOver()
    {
        UnityEngine.UI.Text label = GameObject.Find("CursorText").GetComponent<UnityEngine.UI.Text>();
        Send("OnMouseEnter", "Portal");
        Assert.Equal("Portal", label.text);
        Send("OnMouseExit", "Portal");
        Assert.Equal("", label.text);
    }

    [Fact]
    public void StageMufflesYamahaAndCutsSoundking()
    {
        Send("OnTriggerEnter", "Stage");
        Assert.Equal((true, true, 5162f, 0.8f), Sound("Yamaha"));
        Assert.Equal((170f, 0.9f), (LowPass("Soundking").cutoffFrequency, Source("Soundking").volume));
    }

    [Fact]
    public void PortalPlaysItsClipOnBothSpeakers()
    {
        AudioClip clip = GameObject.Find("Portal").GetComponent<PlayPortals>().theClip;
        Send("OnMouseDown", "Portal");
        foreach (string name in new[] { "Yamaha", "Soundking" })
        {
            Assert.Same(clip, Source(name).clip);
            Assert.True(Source(name).isPlaying);
        }
    }

    [Fact]
    public void SnarePlaysItsOwnSource()
    {
        Send("OnMouseDown", "Snare");
        Assert.True(GameObject.Find("Snare").GetComponent<AudioSource>().isPlaying);
        Assert.False(Source("Yamaha").isPlaying);
        Assert.Equal(new[] { "123" }, Logged());
    }

    [Fact]
    public void WallMufflesMoreAndLeavingChangesNothing()
    {
        Send("OnTriggerEnter", "Wall");
        Send("OnTriggerExit", "Wall");
        Assert.Equal((true, true, 1177f, 0.6f), Sound("Yamaha"));
        Assert.Equal((100f, 0.8f), (LowPass("Soundking").cutoffFrequency, Source("Soundking").volume));
    }

    [Fact]
    public void ExampleComplainsOfABadLineAndReadsTheNext()
    {
        // The first line has one word and the second names no object. Both are refused, and the
        // loop goes on to the third.
        Console.SetIn(new StringReader("OnMouseDown\nOnMouseDown Nowhere\nOnMouseDown Snare\n"));
        Program.Main();
        Assert.Equal(2, Array.FindAll(Logged(), l => l.StartsWith("not 'MESSAGE OBJECT'")).Length);
        // Contains compares whole lines, so Describe's snare line must match exactly.
        Assert.Contains("Snare: playing True", Logged());
    }
}
