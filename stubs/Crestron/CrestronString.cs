// Stand-in for the control processor's SDK: SIMPL+ strings. Not the real SDK; written from the
// modules' call sites. A string has a capacity, and longer text is cut to it.
using System;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII,
        eEncodingUTF8
    }

    public class CrestronString
    {
        private readonly int capacity;
        private string value = "";

        /// <summary>Called after every update; a string output uses it to pass the text on.</summary>
        internal Action Updated;

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner)
        {
            this.capacity = capacity;
        }

        public CrestronString(int capacity, SplusObject owner)
            : this(CrestronStringEncoding.eEncodingASCII, capacity, owner)
        {
        }

        public void UpdateValue(string text)
        {
            text = text ?? "";
            value = text.Length > capacity ? text.Substring(0, capacity) : text;
            Updated?.Invoke();
        }

        public void UpdateValue(CrestronString text)
        {
            UpdateValue(text?.ToString());
        }

        public override string ToString()
        {
            return value;
        }

        public static implicit operator CrestronString(string text)
        {
            CrestronString result = new CrestronString(Math.Max((text ?? "").Length, 1), null);
            result.UpdateValue(text);
            return result;
        }

        public static string operator +(CrestronString a, CrestronString b)
        {
            return a?.ToString() + b?.ToString();
        }

        public static bool operator ==(CrestronString a, string b)
        {
            return a?.ToString() == b;
        }

        public static bool operator !=(CrestronString a, string b)
        {
            return !(a == b);
        }

        public static bool operator ==(CrestronString a, CrestronString b)
        {
            return a?.ToString() == b?.ToString();
        }

        public static bool operator !=(CrestronString a, CrestronString b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is CrestronString other && other.value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }
    }
}
