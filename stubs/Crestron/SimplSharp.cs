// Stand-in for the control processor's SDK: the SIMPL# locks, events, log and string type the
// modules call. Not the real SDK; written from the modules' call sites, over System.Threading.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
        private readonly object gate = new object();

        public void Enter() => Monitor.Enter(gate);
        public void Leave() => Monitor.Exit(gate);
    }

    public class CEvent
    {
        private readonly AutoResetEvent signal = new AutoResetEvent(false);

        public void Close() => signal.Dispose();
        public bool Reset() => signal.Reset();
        public bool Set() => signal.Set();
        public bool Wait(int timeOutInMs) => signal.WaitOne(timeOutInMs);
    }

    public class CMutex
    {
        private readonly Mutex mutex = new Mutex(false);

        public void Close() => mutex.Dispose();
        public void ReleaseMutex() => mutex.ReleaseMutex();
        public bool WaitForMutex() => mutex.WaitOne();
    }

    /// <summary>The processor's error log; here it is standard error.</summary>
    public static class ErrorLog
    {
        public static void Warn(string format, params object[] args) => Write("Warning", format, args);
        public static void Error(string format, params object[] args) => Write("Error", format, args);

        private static void Write(string level, string format, object[] args)
        {
            Console.Error.WriteLine(level + ": " + (args.Length == 0 ? format : string.Format(format, args)));
        }
    }

    public class SimplSharpString
    {
        private readonly string value;

        public SimplSharpString(string value)
        {
            this.value = value ?? "";
        }

        public override string ToString() => value;

        public static implicit operator SimplSharpString(string value) => new SimplSharpString(value);
    }
}
