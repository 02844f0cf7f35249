/*
 * Checks the ring interlock module, which lights one output at a time and moves that choice with
 * step, input, seed and clear signals. Start builds a module with the given number of wired
 * outputs and its OPTION parameter. It raises any inputs that must already be high at start-up,
 * then waits for the module's main before returning. Levels always reads outputs 1 to 5, whatever
 * the number wired.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

public class RingInterlockTests
{
    const string Module = "UserModule_RING_INTERLOCK_V1_8.UserModuleClass_RING_INTERLOCK_V1_8, UserModuleRINGINTERLOCKV18";

    static Harness Start(int outputs, int option = 0, params string[] pushedBeforeStart)
    {
        var h = new Harness(Module, new Dictionary<string, int> { ["OUT"] = outputs },
            new Dictionary<string, string> { ["OPTION"] = option.ToString() });
        // These are pushed before WaitForMain, so the inputs are already high when the module
        // starts.
        foreach (string name in pushedBeforeStart)
            h.Push(name);
        Assert.True(h.Host.WaitForMain(5000));
        return h;
    }

    /// <summary>The outputs 1 to 5 as a string of levels, e.g. "01000".</summary>
    static string Levels(Harness h) => string.Concat(Enumerable.Range(1, 5).Select(i => h.Host.Get("OUT[" + i + "]")));

    [Fact]
    public void StepForwardTurnsOnOneOutputAtATimeAndWraps()
    {
        var h = Start(4);
        Assert.Equal("00000", Levels(h));
        h.Push("STEP_FWD");
        Assert.Equal("10000", Levels(h));
        h.Push("STEP_FWD");
        Assert.Equal("01000", Levels(h));
        // From output 2, three more steps go to 3, then 4, then wrap past the fourth wired output
        // back to 1.
        h.Push("STEP_FWD");
        h.Push("STEP_FWD");
        h.Push("STEP_FWD");
        Assert.Equal("10000", Levels(h));
    }

    [Fact]
    public void StepBackFromFirstWrapsToLastWiredOutput()
    {
        var h = Start(4);
        h.Push("STEP_FWD");
        h.Push("STEP_BACK");
        Assert.Equal("00010", Levels(h));
        h.Push("STEP_BACK");
        Assert.Equal("00100", Levels(h));
    }

    [Fact]
    public void EndStopsHoldAtBothEnds()
    {
        var h = Start(3);
        h.Push("END_STOPS");
        // With end stops on, a step back with nothing lit lands on 1. The third step forward from
        // 1 holds at the last wired output, 3.
        h.Push("STEP_BACK");
        Assert.Equal("10000", Levels(h));
        h.Push("STEP_FWD");
        h.Push("STEP_FWD");
        h.Push("STEP_FWD");
        Assert.Equal("00100", Levels(h));
    }

    [Fact]
    public void InputChoosesItsOutputAndStepsGoOnFromThere()
    {
        var h = Start(5);
        h.Push("IN[3]");
        Assert.Equal("00100", Levels(h));
        h.Push("STEP_FWD");
        Assert.Equal("00010", Levels(h));
    }

    [Fact]
    public void OptionOtherThanZeroStoresTheChoiceWithoutDrivingOutputs()
    {
        var h = Start(5, option: 1);
        h.Push("STEP_FWD");
        // With option 1, IN[4] leaves output 1 lit but stores 4, so the next step forward goes
        // from 4 to 5.
        h.Push("IN[4]");
        Assert.Equal("10000", Levels(h));
        h.Push("STEP_FWD");
        Assert.Equal("00001", Levels(h));
    }

    [Fact]
    public void SeedChoosesOnlyWiredOutputs()
    {
        var h = Start(4);
        h.Set("INSEED", "2");
        Assert.Equal("01000", Levels(h));
        // 5 is past the four wired outputs and 0 is below 1, so both leave output 2 lit.
        h.Set("INSEED", "5");
        Assert.Equal("01000", Levels(h));
        h.Set("INSEED", "0");
        Assert.Equal("01000", Levels(h));
    }

    [Fact]
    public void ClearTurnsAllOffAndNextStepStartsAtOne()
    {
        var h = Start(4);
        h.Push("IN[3]");
        h.Push("CLEAR");
        Assert.Equal("00000", Levels(h));
        h.Push("STEP_FWD");
        Assert.Equal("10000", Levels(h));
    }

    [Fact]
    public void StartOnOneLightsTheFirstOutputAtStartUp()
    {
        var h = Start(4, 0, "START_ON_1");
        Assert.Equal("10000", Levels(h));
    }

    [Fact]
    public void PulsedOutputGoesHighThenLow()
    {
        var h = Start(4);
        var seen = new List<string>();
        // The list is locked because the handler adds to it while the test reads it.
        h.Host.OutputChanged += (name, value) => { lock (seen) seen.Add(name + "=" + value); };
        h.Push("PULSED");
        h.Push("STEP_FWD");
        h.Expect("OUT[1]", "0");
        // The 50 ms wait lets any further change arrive, so an extra pulse would show up in the
        // list.
        Thread.Sleep(50);
        lock (seen)
            Assert.Equal(new[] { "OUT[1]=1", "OUT[1]=0" }, seen);
    }
}
