// Stand-in for the control processor's program: it loads one module, wires its signals by name,
// starts it as the processor does, drives its inputs and hands on its output changes. Not the real
// processor; written from how the modules expect to be run.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace ControlProcessor
{
    public sealed class ModuleHost
    {
        private readonly Dictionary<string, Signal> signals = new Dictionary<string, Signal>();
        private readonly IDictionary<string, int> wired;
        private readonly IDictionary<string, string> parameters;
        private Thread main;

        /// <param name="wired">Arrays wired only from element 1 to the count given; others are wired whole.</param>
        /// <param name="parameters">Parameter values, by name.</param>
        public ModuleHost(SplusObject module, IDictionary<string, int> wired = null, IDictionary<string, string> parameters = null)
        {
            Module = module;
            this.wired = wired ?? new Dictionary<string, int>();
            this.parameters = parameters ?? new Dictionary<string, string>();
        }

        public SplusObject Module { get; }

        /// <summary>Raised with the output's name and value each time an output changes.</summary>
        public event Action<string, string> OutputChanged;

        /// <summary>Creates a module of the given class, as the processor does.</summary>
        public static SplusObject Create(Type moduleType, string instanceName)
        {
            return (SplusObject)Activator.CreateInstance(moduleType, instanceName, "1", CrestronStringEncoding.eEncodingASCII);
        }

        /// <summary>
        /// Creates the signals, wires them, sets the parameters, creates the SIMPL# objects, runs
        /// FunctionMain on its own thread and ends start-up.
        /// </summary>
        public void Start()
        {
            Module.LogosSplusInitialize();
            Wire();
            Module.LogosSimplSharpInitialize();
            main = new Thread(() => Module.FunctionMain(null)) { IsBackground = true };
            main.Start();
            Module.InitializationComplete();
        }

        /// <summary>Waits for FunctionMain to return.</summary>
        public bool WaitForMain(int milliseconds) => main.Join(milliseconds);

        /// <summary>Presses a digital input; one that is still held is released first, so each push is a new press.</summary>
        public void Push(string name)
        {
            DigitalInput input = Find<DigitalInput>(name);
            input.Drive(false);
            input.Drive(true);
        }

        public void Release(string name) => Find<DigitalInput>(name).Drive(false);

        /// <summary>Sets an analog input to a number or a string input to text.</summary>
        public void Set(string name, string value)
        {
            Signal signal = Find<Signal>(name);
            if (signal is AnalogInput analog)
                analog.Drive(ushort.Parse(value));
            else if (signal is StringInput text)
                text.Drive(value);
            else
                throw new ArgumentException(name + " is not an analog or string input");
        }

        /// <summary>The value of any signal, as text.</summary>
        public string Get(string name) => Find<Signal>(name).Text;

        private T Find<T>(string name) where T : Signal
        {
            if (signals.TryGetValue(name, out Signal signal) && signal is T found)
                return found;
            throw new ArgumentException("no such signal: " + name);
        }

        private void Wire()
        {
            foreach (FieldInfo field in Module.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                string name = field.Name.Replace("__DOLLAR__", "$");
                object value = field.GetValue(Module);
                if (value is Signal signal)
                    Add(name, signal, true);
                else if (value != null && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(InOutArray<>))
                {
                    int count = (int)field.FieldType.GetProperty("Count").GetValue(value);
                    PropertyInfo item = field.FieldType.GetProperty("Item", new[] { typeof(int) });
                    int wiredCount = wired.TryGetValue(name, out int n) ? n : count;
                    for (int i = 1; i <= count; i++)
                        if (item.GetValue(value, new object[] { i }) is Signal element)
                            Add(name + "[" + i + "]", element, i <= wiredCount);
                }
            }
            foreach (KeyValuePair<string, string> parameter in parameters)
                Find<UShortParameter>(parameter.Key).Value = ushort.Parse(parameter.Value);
        }

        private void Add(string name, Signal signal, bool isWired)
        {
            signal.Name = name;
            signal.IsWired = isWired;
            signal.Changed = s => OutputChanged?.Invoke(s.Name, s.Text);
            signals[name] = signal;
        }
    }
}
