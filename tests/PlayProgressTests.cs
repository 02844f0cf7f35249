/*
 * Drives the play-progress module through its inputs and checks the elapsed time, remaining time
 * and OUTPUT level it derives from a track's duration and position. Playing is the common start:
 * it waits for the module's main before raising any input, then sets ENABLED_FB and PLAY_FB high
 * and a 125 s duration, so the count begins at 0:00. Each test then moves the position or the play
 * state and reads the outputs back.
 */
using Xunit;

public class PlayProgressTests
{
    const string Module = "UserModule_MUSE_PLAY_PROGRESS_V5.UserModuleClass_MUSE_PLAY_PROGRESS_V5, UserModuleMUSEPLAYPROGRESSV5";

    /// <summary>A started module with ENABLED_FB and PLAY_FB high and a 125 s track counting.</summary>
    static Harness Playing()
    {
        var h = new Harness(Module);
        Assert.True(h.Host.WaitForMain(3000));
        h.Push("ENABLED_FB");
        h.Push("PLAY_FB");
        h.Host.Set("DURATION_XML$", "125");
        return h;
    }

    [Fact]
    public void CountsUpOnceASecondWhilePlaying()
    {
        var h = Playing();
        h.Expect("TIME_PASSED$", "0:00", 2500);
        h.Expect("TIME_REMAINING$", "-2:05");
        h.Expect("TIME_PASSED$", "0:01", 2500);
        h.Expect("TIME_REMAINING$", "-2:04");
        // After one second, OUTPUT holds one step of the duration's share of 65535, and 65535 /
        // 125 truncates to 524.
        Assert.Equal((65535 / 125).ToString(), h.Host.Get("OUTPUT"));
    }

    [Fact]
    public void NothingCountsWhileDisabled()
    {
        var h = new Harness(Module);
        Assert.True(h.Host.WaitForMain(3000));
        h.Push("PLAY_FB");
        h.Set("DURATION_XML$", "125");
        // ENABLED_FB is never raised, so no tick comes in 1.3 s and TIME_PASSED$ is never written.
        System.Threading.Thread.Sleep(1300);
        Assert.Equal("", h.Host.Get("TIME_PASSED$"));
    }

    [Fact]
    public void PositionCorrectsTheCount()
    {
        var h = Playing();
        h.Set("CURRENT_XML$", "100");
        Assert.Equal("1:40", h.Host.Get("TIME_PASSED$"));
        Assert.Equal("-0:25", h.Host.Get("TIME_REMAINING$"));
        // A position of 100 s gives 524 * 100 = 52400, and 125 - 100 leaves the -0:25 read above.
        Assert.Equal((65535 / 125 * 100).ToString(), h.Host.Get("OUTPUT"));
        h.Expect("TIME_PASSED$", "1:41", 2500);
    }

    [Fact]
    public void ZeroPositionResetsAndShowsTheFullDurationRemaining()
    {
        var h = Playing();
        h.Set("CURRENT_XML$", "100");
        h.Set("CURRENT_XML$", "0");
        Assert.Equal("0:00", h.Host.Get("TIME_PASSED$"));
        Assert.Equal("-2:05", h.Host.Get("TIME_REMAINING$"));
        Assert.Equal("0", h.Host.Get("OUTPUT"));
    }

    [Fact]
    public void StopShowsZeroAndIgnoresPositionsUntilPlay()
    {
        var h = Playing();
        h.Set("CURRENT_XML$", "100");
        h.Push("STOP");
        Assert.Equal("0:00", h.Host.Get("TIME_PASSED$"));
        Assert.Equal("0:00", h.Host.Get("TIME_REMAINING$"));
        Assert.Equal("0", h.Host.Get("OUTPUT"));
        // With PLAY_FB low after STOP, the 50 s position is ignored until PLAY is pushed.
        h.Host.Release("PLAY_FB");
        h.Set("CURRENT_XML$", "50");
        Assert.Equal("0:00", h.Host.Get("TIME_PASSED$"));
        h.Push("PLAY");
        h.Set("CURRENT_XML$", "50");
        Assert.Equal("0:50", h.Host.Get("TIME_PASSED$"));
    }

    [Fact]
    public void PauseFreezesTheCountAndBlocksPositions()
    {
        var h = Playing();
        h.Set("CURRENT_XML$", "10");
        h.Push("PAUSE_FB");
        // With PAUSE_FB high and PLAY_FB low, the 60 s position is ignored and the count stays at
        // 0:10 through 1.3 s.
        h.Host.Release("PLAY_FB");
        h.Set("CURRENT_XML$", "60");
        Assert.Equal("0:10", h.Host.Get("TIME_PASSED$"));
        System.Threading.Thread.Sleep(1300);
        Assert.Equal("0:10", h.Host.Get("TIME_PASSED$"));
        h.Push("PLAY_FB");
        h.Expect("TIME_PASSED$", "0:11", 2500);
    }
}
