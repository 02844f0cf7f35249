using System;
using System.IO;
using Xunit;

/// <summary>Tests that take the module's fixed port (MUSE_PORT, 32000) run one at a time.</summary>
[CollectionDefinition("music server port", DisableParallelization = true)]
public class MusicServerPort
{
}

/// <summary>
/// The full-control module started as the example starts it, with the inputs a panel program sets,
/// connected by INIT to the music server stand-in on 127.0.0.1 with a fresh copy of its library.
/// </summary>
public sealed class FullControlSession : IDisposable
{
    public const string Module = "UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17.UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17, UserModuleMUSEFULLCONTROLWITHSTR";

    public readonly MusicServer.Server Server;
    public readonly Harness H;

    public FullControlSession()
    {
        Server = new MusicServer.Server(MusicServer.Server.DefaultPort, Path.Combine(AppContext.BaseDirectory, "library.json"));
        Server.Start();
        H = Configured();
        H.Host.Push("INIT");
        // Replies are read once the connection handler's start-up requests are out; the version
        // is among the first of them.
        H.Expect("VERSION$", "5.1.0", 10000);
    }

    /// <summary>Starts the module and sets the inputs INIT reads.</summary>
    public static Harness Configured()
    {
        var h = new Harness(Module);
        Assert.True(h.Host.WaitForMain(3000));
        h.Set("CLIENT_ID$", "CR1");
        h.Set("PLAYER_ID$", "P1");
        h.Set("TP_LIST_SIZE", "10");
        h.Set("TP_SECOND_LIST_SIZE", "5");
        h.Set("IP_ADDRESS$", "127.0.0.1");
        return h;
    }

    /// <summary>A short press: a row held for a second opens its options instead.</summary>
    public void Tap(string name)
    {
        H.Host.Push(name);
        H.Host.Release(name);
    }

    /// <summary>
    /// A press let go once its handler is over: the browse handler reads every SELECT_* button,
    /// and the last one still held wins, so a panel button is let go before the next is pressed.
    /// </summary>
    public void Press(string name)
    {
        H.Push(name);
        H.Host.Release(name);
    }

    /// <summary>The list rows 1 to 10 joined by '|'; blank rows stay as empty fields.</summary>
    public string Rows(string name = "LIST$")
    {
        var rows = new string[10];
        for (int i = 0; i < 10; i++)
            rows[i] = H.Host.Get(name + "[" + (i + 1) + "]");
        return string.Join("|", rows);
    }

    /// <summary>Waits until the list rows read as given.</summary>
    public void ExpectRows(string rows, string name = "LIST$")
    {
        Harness.WaitFor(() => Rows(name) == rows, 5000);
        Assert.Equal(rows, Rows(name));
    }

    /// <summary>Keyboard keys one after the other: 1-26 A-Z, 27-36 0-9, 37 backspace, 38 space, 39 enter, 40 apostrophe.</summary>
    public void Type(params int[] keys)
    {
        foreach (int key in keys)
            H.Push("KEY[" + key + "]");
    }

    public void Dispose()
    {
        Server.Stop();
    }
}
