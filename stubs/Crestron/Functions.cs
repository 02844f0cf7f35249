// Stand-in for the control processor's SDK: the SIMPL+ library functions the modules call. Not the
// real SDK; written from the modules' call sites. Text positions are 1-based, as in SIMPL+.
using System;
using System.Threading;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;
        public static bool TestForTrue(bool value) => value;
        public static int BoolToInt(bool value) => value ? 1 : 0;
        public static int Not(int value) => value == 0 ? 1 : 0;

        /// <summary>Position of the first match, counted from 1, or 0 when there is none.</summary>
        public static int Find(CrestronString needle, CrestronString haystack)
        {
            return haystack.ToString().IndexOf(needle.ToString(), StringComparison.Ordinal) + 1;
        }

        public static int Length(CrestronString text) => text.ToString().Length;
        public static int Length(StringInput text) => text.ToString().Length;

        public static string Mid(CrestronString text, int start, int count)
        {
            string s = text.ToString();
            if (start < 1 || start > s.Length || count <= 0)
                return "";
            return s.Substring(start - 1, Math.Min(count, s.Length - start + 1));
        }

        public static string Left(CrestronString text, int count)
        {
            string s = text.ToString();
            return count <= 0 ? "" : s.Substring(0, Math.Min(count, s.Length));
        }

        /// <summary>
        /// Takes the text up to and including the first delimiter out of the source and returns it;
        /// without a delimiter the source stays as it is and the result is empty.
        /// </summary>
        public static string Remove(CrestronString delimiter, CrestronString source)
        {
            string s = source.ToString();
            string d = delimiter.ToString();
            int at = s.IndexOf(d, StringComparison.Ordinal);
            if (at < 0)
                return "";
            string taken = s.Substring(0, at + d.Length);
            source.UpdateValue(s.Substring(at + d.Length));
            return taken;
        }

        /// <summary>The first run of digits in the text as a number; 0 when there are none.</summary>
        public static int Atoi(CrestronString text)
        {
            string s = text.ToString();
            int i = 0;
            while (i < s.Length && !char.IsAsciiDigit(s[i]))
                i++;
            int value = 0;
            for (; i < s.Length && char.IsAsciiDigit(s[i]); i++)
                value = unchecked(value * 10 + (s[i] - '0'));
            return value;
        }

        public static int Atoi(StringInput text) => Atoi(text.ToString());

        public static string ItoA(int value) => value.ToString();
        public static string Chr(int code) => ((char)code).ToString();
        public static int ToLongInteger(int value) => value;

        /// <summary>Waits the given hundredths of a second, letting the module's other events run meanwhile.</summary>
        public static void Delay(int hundredths)
        {
            SplusObject.YieldTurnWhile(() => Thread.Sleep(Math.Max(hundredths, 0) * 10));
        }

        /// <summary>Ends the running event handler.</summary>
        public static void TerminateEvent()
        {
            throw new TerminateEventException();
        }

        /// <summary>Drives the output high, and low again after the given hundredths of a second.</summary>
        public static void Pulse(int hundredths, DigitalOutput output)
        {
            output.Value = 1;
            Task.Delay(Math.Max(hundredths, 0) * 10).ContinueWith(_ => output.Value = 0);
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) => args.Signal.ArrayIndex;

        public static void SetArray(InOutArray<DigitalOutput> array, int value)
        {
            for (int i = 1; i <= array.Count; i++)
                array[i].Value = (ushort)value;
        }

        public static void SetArray(InOutArray<AnalogOutput> array, ushort value)
        {
            for (int i = 1; i <= array.Count; i++)
                array[i].Value = value;
        }

        public static void SetArray(InOutArray<StringOutput> array, string value)
        {
            for (int i = 1; i <= array.Count; i++)
                array[i].UpdateValue(value);
        }

        public static void SetArray(CrestronString[] array, string value)
        {
            foreach (CrestronString item in array)
                item.UpdateValue(value);
        }
    }
}
