// Stand-in for the control processor's SDK: the base class of every SIMPL+ module and the small
// types around it. Not the real SDK; written from the modules' call sites.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public class SplusExecutionContext
    {
        /// <summary>The SIMPL+ source line being run, kept for error reports.</summary>
        public int SourceCodeLine { get; set; }
    }

    /// <summary>Thrown by Functions.TerminateEvent to end the running handler.</summary>
    internal sealed class TerminateEventException : Exception
    {
    }

    public abstract class SplusObject
    {
        private readonly ManualResetEventSlim initialized = new ManualResetEventSlim(false);
        private int runningHandlers;

        // Only one thread runs a module's code at a time; a waiting thread gets its turn when the
        // running one delays, waits or ends, as on the processor.
        private readonly object turn = new object();
        [ThreadStatic] private static SplusObject runningModule;
        [ThreadStatic] private static int turnDepth;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
        {
            this.InstanceName = InstanceName;
        }

        public string InstanceName { get; }

        protected Dictionary<uint, DigitalInput> m_DigitalInputList { get; } = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList { get; } = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList { get; } = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList { get; } = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList { get; } = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList { get; } = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList { get; } = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM { get; set; }

        public abstract object FunctionMain(object __obj__);
        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        /// <summary>Number of input handlers still running.</summary>
        public int RunningHandlers => Volatile.Read(ref runningHandlers);

        internal void HandlerStarted() => Interlocked.Increment(ref runningHandlers);
        internal void HandlerEnded() => Interlocked.Decrement(ref runningHandlers);

        /// <summary>Called by the program once start-up is over; FunctionMain then goes on.</summary>
        internal void InitializationComplete() => initialized.Set();

        protected void WaitForInitializationComplete()
        {
            YieldTurnWhile(initialized.Wait);
        }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => TakeTurn();
        protected SplusExecutionContext SplusFunctionMainStartCode() => TakeTurn();
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() => TakeTurn();

        private SplusExecutionContext TakeTurn()
        {
            Monitor.Enter(turn);
            runningModule = this;
            turnDepth++;
            return new SplusExecutionContext();
        }

        private void EndTurn()
        {
            if (runningModule != this || turnDepth == 0)
                return;
            if (--turnDepth == 0)
                runningModule = null;
            Monitor.Exit(turn);
        }

        /// <summary>Lets other threads run the module's code while the current one waits.</summary>
        internal static void YieldTurnWhile(Action wait)
        {
            SplusObject module = runningModule;
            int depth = turnDepth;
            for (int i = 0; i < depth; i++)
                Monitor.Exit(module.turn);
            try
            {
                wait();
            }
            finally
            {
                for (int i = 0; i < depth; i++)
                    Monitor.Enter(module.turn);
            }
        }

        /// <summary>TerminateEvent is a normal end; any other exception is logged.</summary>
        protected void ObjectCatchHandler(Exception e)
        {
            if (e is TerminateEventException)
                return;
            ErrorLog.Error("{0}: {1}", InstanceName, e);
        }

        protected void ObjectFinallyHandler(SignalEventArgs args)
        {
            EndTurn();
        }

        protected void ObjectFinallyHandler()
        {
            EndTurn();
        }

        protected bool IsSignalDefined(Signal signal)
        {
            return signal != null && signal.IsWired;
        }

        protected int Mod(long a, long b)
        {
            return (int)(a % b);
        }

        /// <summary>The character code at a 1-based position, or 0 outside the text.</summary>
        protected int Byte(CrestronString text, int position)
        {
            string s = text.ToString();
            return position >= 1 && position <= s.Length ? s[position - 1] : 0;
        }

        protected void MakeString(CrestronString target, string format, params object[] args)
        {
            target.UpdateValue(Format(format, args));
        }

        protected void MakeString(StringOutput target, string format, params object[] args)
        {
            target.UpdateValue(Format(format, args));
        }

        private static string Format(string format, object[] args)
        {
            object[] values = args.Select(a => a is Signal || a is CrestronString ? (object)a.ToString() : a).ToArray();
            return string.Format(format, values);
        }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller)
        {
        }

        public SplusStructureBase(SplusObject caller, bool bIsStructureVolatile)
        {
        }

        /// <summary>Reads the SplusStruct attributes for the processor's storage; nothing here keeps them.</summary>
        public void PopulateCustomAttributeList(bool isNvram)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isVolatile)
        {
        }
    }

    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject owner)
        {
        }

        /// <summary>Resolves a host name to its first IPv4 address, as text.</summary>
        public string ResolveHostName(string host)
        {
            IPAddress address = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
            return address?.ToString() ?? host;
        }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName { get; set; }
    }
}
