// Stand-in for the control processor's SDK: a module's inputs, outputs and parameters. Not the
// real SDK; written from the modules' call sites. Signals hold their values; an input change runs
// its handlers, each on a thread of its own; an output change is handed to the program.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public abstract class Signal
    {
        protected Signal(uint index, SplusObject owner)
        {
            Index = index;
            Owner = owner;
        }

        public uint Index { get; }
        public SplusObject Owner { get; }

        /// <summary>The name the program knows it by, e.g. "LIST$[3]"; set when it is wired.</summary>
        public string Name { get; internal set; }

        /// <summary>Position in its InOutArray, counted from 1; 0 when not in an array.</summary>
        public int ArrayIndex { get; internal set; }

        /// <summary>Whether the program joined the signal to anything.</summary>
        public bool IsWired { get; internal set; } = true;

        /// <summary>The value as the program shows it.</summary>
        public abstract string Text { get; }

        internal Action<Signal> Changed;

        protected void RaiseChanged()
        {
            Changed?.Invoke(this);
        }
    }

    public delegate object SplusEventHandler(object eventInfo);

    public class InputChangeHandlerWrapper
    {
        /// <summary>The modules pass true for some handlers (browse, paging, list rows, INSEED); nothing here depends on it.</summary>
        public InputChangeHandlerWrapper(SplusEventHandler handler, bool flag)
        {
            Handler = handler;
        }

        internal SplusEventHandler Handler { get; }
    }

    public class InputHandlerList
    {
        private readonly List<InputChangeHandlerWrapper> handlers = new List<InputChangeHandlerWrapper>();

        public void Add(InputChangeHandlerWrapper handler)
        {
            lock (handlers)
                handlers.Add(handler);
        }

        /// <summary>Starts each handler on a thread of its own, as the processor does.</summary>
        internal void Fire(Signal signal)
        {
            InputChangeHandlerWrapper[] copy;
            lock (handlers)
                copy = handlers.ToArray();
            foreach (InputChangeHandlerWrapper wrapper in copy)
            {
                SignalEventArgs args = new SignalEventArgs(signal);
                signal.Owner.HandlerStarted();
                Thread thread = new Thread(() =>
                {
                    try { wrapper.Handler(args); }
                    finally { signal.Owner.HandlerEnded(); }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }

    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(Signal signal)
        {
            Signal = signal;
        }

        public Signal Signal { get; }
    }

    public class DigitalInput : Signal
    {
        public DigitalInput(uint index, SplusObject owner) : base(index, owner) { }

        public DigitalInput(uint index, uint arrayBaseIndex, SplusObject owner) : base(index, owner) { }

        public ushort Value { get; private set; }
        public InputHandlerList OnDigitalPush { get; } = new InputHandlerList();
        public InputHandlerList OnDigitalRelease { get; } = new InputHandlerList();
        public override string Text => Value.ToString();

        /// <summary>Drives the input; a rise runs the push handlers and a fall the release ones.</summary>
        internal void Drive(bool high)
        {
            ushort level = (ushort)(high ? 1 : 0);
            if (level == Value)
                return;
            Value = level;
            (high ? OnDigitalPush : OnDigitalRelease).Fire(this);
        }
    }

    public class DigitalOutput : Signal
    {
        private ushort value;

        public DigitalOutput(uint index, SplusObject owner) : base(index, owner) { }

        public ushort Value
        {
            get { return value; }
            set
            {
                ushort level = (ushort)(value != 0 ? 1 : 0);
                if (level == this.value)
                    return;
                this.value = level;
                RaiseChanged();
            }
        }

        public override string Text => value.ToString();
    }

    public class AnalogInput : Signal
    {
        public AnalogInput(uint index, SplusObject owner) : base(index, owner) { }

        public ushort UshortValue { get; private set; }
        public short ShortValue => unchecked((short)UshortValue);
        public InputHandlerList OnAnalogChange { get; } = new InputHandlerList();
        public override string Text => UshortValue.ToString();

        internal void Drive(ushort value)
        {
            UshortValue = value;
            OnAnalogChange.Fire(this);
        }
    }

    public class AnalogOutput : Signal
    {
        private ushort value;

        public AnalogOutput(uint index, SplusObject owner) : base(index, owner) { }

        public ushort Value
        {
            get { return value; }
            set
            {
                if (value == this.value)
                    return;
                this.value = value;
                RaiseChanged();
            }
        }

        public override string Text => value.ToString();
    }

    public class StringInput : Signal
    {
        private readonly int maxLength;
        private string value = "";

        public StringInput(uint index, int maxLength, SplusObject owner) : base(index, owner)
        {
            this.maxLength = maxLength;
        }

        public InputHandlerList OnSerialChange { get; } = new InputHandlerList();
        public override string Text => value;

        public override string ToString()
        {
            return value;
        }

        /// <summary>Takes new text, cut to the input's length, and runs the change handlers.</summary>
        internal void Drive(string text)
        {
            text = text ?? "";
            value = text.Length > maxLength ? text.Substring(0, maxLength) : text;
            OnSerialChange.Fire(this);
        }
    }

    public class StringOutput : Signal
    {
        /// <summary>Every write is passed on, the same text again too, as serial signals are.</summary>
        public StringOutput(uint index, SplusObject owner) : base(index, owner)
        {
            Buffer = new CrestronString(int.MaxValue, owner);
            Buffer.Updated = RaiseChanged;
        }

        /// <summary>The output's text; writing to it passes the text on.</summary>
        internal CrestronString Buffer { get; }

        public override string Text => Buffer.ToString();

        public override string ToString()
        {
            return Buffer.ToString();
        }

        public void UpdateValue(string value)
        {
            Buffer.UpdateValue(value);
        }

        public void UpdateValue(CrestronString value)
        {
            Buffer.UpdateValue(value);
        }
    }

    public class UShortParameter : Signal
    {
        public UShortParameter(uint index, SplusObject owner) : base(index, owner) { }

        public ushort Value { get; internal set; }
        public override string Text => Value.ToString();
    }

    public class InOutArray<T> where T : Signal
    {
        private readonly T[] items;

        public InOutArray(int count, SplusObject owner)
        {
            items = new T[count + 1];
        }

        /// <summary>Number of elements; they are indexed 1 to Count.</summary>
        public int Count => items.Length - 1;

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                items[index] = value;
                value.ArrayIndex = index;
            }
        }

        public T this[uint index]
        {
            get { return this[(int)index]; }
            set { this[(int)index] = value; }
        }
    }
}
