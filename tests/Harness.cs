using System;
using System.Collections.Generic;
using System.Threading;
using ControlProcessor;
using Xunit;

/// <summary>Starts a module the way the example does and waits on its outputs.</summary>
public sealed class Harness
{
    public readonly ModuleHost Host;

    public Harness(string typeName, IDictionary<string, int> wired = null, IDictionary<string, string> parameters = null)
    {
        Host = new ModuleHost(ModuleHost.Create(Type.GetType(typeName, true), "test"), wired, parameters);
        Host.Start();
    }

    /// <summary>Waits until the condition holds or the time is up; tells which.</summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
        while (!condition() && DateTime.UtcNow < end)
            Thread.Sleep(10);
        return condition();
    }

    /// <summary>Waits until the signal shows the value; fails with what it shows instead.</summary>
    public void Expect(string name, string value, int milliseconds = 3000)
    {
        WaitFor(() => Host.Get(name) == value, milliseconds);
        Assert.Equal(value, Host.Get(name));
    }

    /// <summary>Pushes an input and waits for the handlers it started to end.</summary>
    public void Push(string name) => Settle(() => Host.Push(name));

    public void Set(string name, string value) => Settle(() => Host.Set(name, value));

    /// <summary>Runs the action and waits until no more handlers run than before it, e.g. a counting loop.</summary>
    void Settle(Action action)
    {
        int before = Host.Module.RunningHandlers;
        action();
        Assert.True(WaitFor(() => Host.Module.RunningHandlers <= before, 3000), "handlers still running");
    }
}
