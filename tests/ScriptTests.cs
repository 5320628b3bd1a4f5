using System.Linq;
using UnityEngine;
using Xunit;

// The scripts and the stand-in keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each scene is built and driven through the example's own wiring, as the engine would drive it.
/// </summary>
public class ScriptTests
{
    [Fact]
    public void ModePickerLoadsTheLevelMenuOfTheActiveToggle()
    {
        // Null is cleared first so that any loaded name must come from this scene's frames.
        Application.loadedLevelName = null;
        var modes = Example.ModeScene();
        Example.Frame(modes, 1, Example.On(modes.drift, TouchPhase.Began));
        Assert.Equal("levelmenu", Application.loadedLevelName);

        // The flag is cleared so that the next assertion reflects only the sagok tap.
        modes.click.played = false;
        Example.Frame(modes, 2, Example.On(modes.sagok, TouchPhase.Began));
        Assert.True(modes.click.played);
        // Tapping sagok is expected to play the click and hide solok, after which drift loads a
        // different level.
        Assert.False(modes.solok.active);
        Example.Frame(modes, 3, Example.On(modes.drift, TouchPhase.Began));
        Assert.Equal("choose level", Application.loadedLevelName);
    }

    [Fact]
    public void RimPickerSelectsTheRimATouchEndsOnWhileTheRimsShow()
    {
        var rims = Example.RimScene();
        // The Began tap on jantcont shows tekers; without it, the Ended touch on jant3 would be
        // ignored.
        Example.Frame(rims, 1, Example.On(rims.jantcont, TouchPhase.Began));
        Example.Frame(rims, 2, Example.On(rims.jant3, TouchPhase.Ended));

        Assert.Equal(new[] { false, false, true, false }, new[] { jantmenu.jant1s, jantmenu.jant2s, jantmenu.jant3s, jantmenu.jant4s });
        // Assert.Equal compares sequences in order, so the eight rim-3 previews must come in the
        // script's field order.
        Assert.Equal(Enumerable.Range(1, 8).Select(car => "teker3car" + car), Example.ActiveWheels(rims));
    }

    [Fact]
    public void WheelsShowTheRimChosenInThePicker()
    {
        var rims = Example.RimScene();
        Example.Frame(rims, 1, Example.On(rims.jantcont, TouchPhase.Began));
        Example.Frame(rims, 2, Example.On(rims.jant2, TouchPhase.Ended));

        // WheelScene hides every wheel object before Load, so any that are active after one frame
        // were switched on by the script from the static rim flags.
        var wheels = Example.WheelScene();
        Example.Frame(wheels, 3);

        // The 32 expected names are car-major: car1teker2a, car1teker2b, and so on up to
        // car8teker2d.
        var rim2 = from car in Enumerable.Range(1, 8) from wheel in "abcd" select "car" + car + "teker2" + wheel;
        Assert.Equal(rim2, Example.ActiveWheels(wheels));
    }

    [Fact]
    public void CountdownShowsTimeLeftThenLoadsLevelOneFiveSecondsAfterTimeIsUp()
    {
        Time.time = 0;
        Application.loadedLevel = -1;
        var countdown = Example.CountdownScene();
        // CountdownScene adds the GUIText to the script's own game object, which is the one
        // GetComponent searches.
        var text = (GUIText) countdown.GetComponent(typeof(GUIText));

        // At 74.6 s, 75.4 s remain, shown truncated as "01:15".
        Example.Frame(countdown, 74.6f);
        Assert.Equal("01:15", text.text);
        Assert.False(countdown.timesup.enabled);

        Example.Frame(countdown, 152);
        Assert.Equal("00:00", text.text);
        Assert.True(countdown.timesup.enabled);

        // Time runs out in the frame at 152, so a five-second wait ends at 157, and 156.9 falls
        // just short.
        Example.Frame(countdown, 156.9f);
        Assert.Equal(-1, Application.loadedLevel);
        Example.Frame(countdown, 157);
        Assert.Equal(1, Application.loadedLevel);

        // OnGUI goes on being called after time is up, yet the level is loaded only once.
        Application.loadedLevel = -1;
        Example.Frame(countdown, 163);
        Assert.Equal(-1, Application.loadedLevel);
    }

    [Fact]
    public void OnlyABeganTouchActsOnTheTogglesDriftAndJantcont()
    {
        Application.loadedLevelName = null;
        var modes = Example.ModeScene();
        // Moved and Ended touches are expected to leave the start state unchanged, with solok
        // shown and sagok hidden.
        Example.Frame(modes, 1, Example.On(modes.solok, TouchPhase.Moved), Example.On(modes.sagok, TouchPhase.Moved),
            Example.On(modes.drift, TouchPhase.Ended));
        Assert.True(modes.solok.active);
        Assert.False(modes.sagok.active);
        Assert.Null(Application.loadedLevelName);
        Assert.False(modes.click.played);

        var rims = Example.RimScene();
        Example.Frame(rims, 2, Example.On(rims.jantcont, TouchPhase.Ended));
        Assert.False(rims.tekers.active);
    }

    [Fact]
    public void ARimIsSelectedOnlyByATouchEndingOnItWhileTheRimsShow()
    {
        var rims = Example.RimScene();
        // With rim 1 selected, then with rim 4, touches on the other rims change nothing: those
        // that end while the rims are hidden, and those that begin while they show.
        Example.Frame(rims, 1, Touches(TouchPhase.Ended, rims.jant2, rims.jant3, rims.jant4));
        Example.Frame(rims, 2, Example.On(rims.jantcont, TouchPhase.Began));
        Example.Frame(rims, 3, Touches(TouchPhase.Began, rims.jant2, rims.jant3, rims.jant4));
        Assert.True(jantmenu.jant1s);

        Example.Frame(rims, 4, Example.On(rims.jant4, TouchPhase.Ended));
        Example.Frame(rims, 5, Touches(TouchPhase.Began, rims.jant1, rims.jant2, rims.jant3));
        Example.Frame(rims, 6, Example.On(rims.jantcont, TouchPhase.Began));
        Example.Frame(rims, 7, Touches(TouchPhase.Ended, rims.jant1, rims.jant2, rims.jant3));
        Assert.True(jantmenu.jant4s);
        Assert.Equal(Enumerable.Range(1, 8).Select(car => "teker4car" + car), Example.ActiveWheels(rims));
    }

    [Fact]
    public void ASecondTapOnJantcontHidesTheRimsAgain()
    {
        var rims = Example.RimScene();
        Example.Frame(rims, 1, Example.On(rims.jantcont, TouchPhase.Began));
        Example.Frame(rims, 2, Example.On(rims.jantcont, TouchPhase.Began));
        Assert.False(rims.tekers.active);
    }

    /// <summary>
    /// Builds one touch per element, each at the element's centre and all in the same phase, so
    /// that a single frame can carry all of them together.
    /// </summary>
    private static Touch[] Touches(TouchPhase phase, params GUIElement[] elements)
    {
        return elements.Select(element => Example.On(element, phase)).ToArray();
    }
}
