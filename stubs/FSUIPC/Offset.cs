// Stand-in for the FSUIPC client library's Offset<T> (FSUIPC.dll): a value at an address of the simulator's
// offset memory, read and written by FSUIPCConnection.Process. Only what the program calls; the memory is the
// stand-in simulator's state file (see ../StateFile.cs).
using System;
using System.Globalization;
using System.Text;

namespace FSUIPC
{
    /// <summary>
    /// Offset&lt;T&gt; keeps a typed value at an address of the byte memory that FSUIPCConnection
    /// holds, and each constructor registers it in a group. Setting Value marks it pending, so the
    /// next Process of that group encodes it with Codec, stores the bytes, and then reads back
    /// every offset that is not write-only, decoding its bytes into Value. Codec keeps three
    /// parallel tables, so a type name, a Type and a byte size share one index; a size of 0 marks
    /// string or byte[], whose length comes from the constructor. Any other T makes the constructor
    /// throw NotSupportedException before the offset is registered.
    /// </summary>
    internal interface IOffset
    {
        int Address { get; }
        int Length { get; }
        bool WriteOnly { get; }
        bool Pending { get; set; }
        byte[] GetBytes();
        void SetBytes(byte[] data);
        string LogLine();
    }

    public class Offset<T> : IOffset
    {
        readonly int address;
        readonly int length;
        readonly bool writeOnly;
        T value;
        bool pending;

        public Offset(int address) : this("", address, 0, false) { }

        public Offset(int address, int length) : this("", address, length, false) { }

        public Offset(string group, int address, int length) : this(group, address, length, false) { }

        public Offset(string group, int address, bool writeOnly) : this(group, address, 0, writeOnly) { }

        /// <summary>
        /// Registers the offset in its group (the default group is ""). length counts only for string and byte[];
        /// a write-only offset is written by Process but never read.
        /// </summary>
        public Offset(string group, int address, int length, bool writeOnly)
        {
            this.address = address;
            this.length = Codec.Size(typeof(T), length);
            this.writeOnly = writeOnly;
            if (typeof(T) == typeof(string)) value = (T)(object)"";
            if (typeof(T) == typeof(byte[])) value = (T)(object)new byte[this.length];
            FSUIPCConnection.Register(group ?? "", this);
        }

        /// <summary>Setting it marks the offset to be written by the next Process of its group.</summary>
        public T Value
        {
            get { return value; }
            set { this.value = value; pending = true; }
        }

        int IOffset.Address => address;
        int IOffset.Length => length;
        bool IOffset.WriteOnly => writeOnly;
        bool IOffset.Pending { get { return pending; } set { pending = value; } }
        byte[] IOffset.GetBytes() => Codec.Encode(typeof(T), value, length);
        void IOffset.SetBytes(byte[] data) { value = (T)Codec.Decode(typeof(T), data); }
        string IOffset.LogLine() => "0x" + address.ToString("X4") + " " + Codec.Name(typeof(T)) + " " + Codec.Format(typeof(T), value);
    }

    /// <summary>Bytes of the offset memory to and from values: numbers little-endian, strings ASCII zero-terminated.</summary>
    internal static class Codec
    {
        static readonly string[] names = { "byte", "sbyte", "short", "ushort", "int", "uint", "long", "float", "double", "string", "bytes" };
        static readonly Type[] types = { typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(float), typeof(double), typeof(string), typeof(byte[]) };
        static readonly int[] sizes = { 1, 1, 2, 2, 4, 4, 8, 4, 8, 0, 0 };

        public static Type TypeOf(string name)
        {
            int i = Array.IndexOf(names, name.ToLowerInvariant());
            if (i < 0) throw new FormatException("unknown offset type " + name);
            return types[i];
        }

        public static string Name(Type t) => names[Array.IndexOf(types, t)];

        public static int Size(Type t, int length)
        {
            int i = Array.IndexOf(types, t);
            if (i < 0) throw new NotSupportedException("FSUIPC stand-in: no Offset<" + t.Name + ">");
            return sizes[i] > 0 ? sizes[i] : length;
        }

        public static byte[] Encode(Type t, object v, int length)
        {
            if (t == typeof(string) || t == typeof(byte[]))
            {
                byte[] src = t == typeof(string) ? Encoding.ASCII.GetBytes((string)v ?? "") : (byte[])v ?? new byte[0];
                byte[] b = new byte[length];
                Array.Copy(src, b, Math.Min(src.Length, length));
                return b;
            }
            if (t == typeof(byte)) return new[] { (byte)v };
            if (t == typeof(sbyte)) return new[] { unchecked((byte)(sbyte)v) };
            if (t == typeof(short)) return BitConverter.GetBytes((short)v);
            if (t == typeof(ushort)) return BitConverter.GetBytes((ushort)v);
            if (t == typeof(int)) return BitConverter.GetBytes((int)v);
            if (t == typeof(uint)) return BitConverter.GetBytes((uint)v);
            if (t == typeof(long)) return BitConverter.GetBytes((long)v);
            if (t == typeof(float)) return BitConverter.GetBytes((float)v);
            return BitConverter.GetBytes((double)v);
        }

        public static object Decode(Type t, byte[] b)
        {
            if (t == typeof(string))
            {
                int n = Array.IndexOf(b, (byte)0);
                return Encoding.ASCII.GetString(b, 0, n < 0 ? b.Length : n);
            }
            if (t == typeof(byte[])) return b;
            if (t == typeof(byte)) return b[0];
            if (t == typeof(sbyte)) return unchecked((sbyte)b[0]);
            if (t == typeof(short)) return BitConverter.ToInt16(b, 0);
            if (t == typeof(ushort)) return BitConverter.ToUInt16(b, 0);
            if (t == typeof(int)) return BitConverter.ToInt32(b, 0);
            if (t == typeof(uint)) return BitConverter.ToUInt32(b, 0);
            if (t == typeof(long)) return BitConverter.ToInt64(b, 0);
            if (t == typeof(float)) return BitConverter.ToSingle(b, 0);
            return BitConverter.ToDouble(b, 0);
        }

        /// <summary>The bytes a state-file value puts into memory; a string gets its terminating zero.</summary>
        public static byte[] Parse(Type t, string text)
        {
            if (t == typeof(string)) return Encoding.ASCII.GetBytes(text + "\0");
            if (t == typeof(byte[]))
            {
                text = text.Replace(" ", "");
                byte[] b = new byte[text.Length / 2];
                for (int i = 0; i < b.Length; i++) b[i] = byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber);
                return b;
            }
            NumberStyles style = t == typeof(float) || t == typeof(double) ? NumberStyles.Float : NumberStyles.Integer;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                style = NumberStyles.AllowHexSpecifier;
                text = text.Substring(2);
            }
            try
            {
                object v = t.GetMethod("Parse", new[] { typeof(string), typeof(NumberStyles), typeof(IFormatProvider) })
                    .Invoke(null, new object[] { text, style, CultureInfo.InvariantCulture });
                return Encode(t, v, 0);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A value as the state file writes it.</summary>
        public static string Format(Type t, object v)
        {
            if (t == typeof(string)) return ((string)v ?? "").Replace('\r', ' ').Replace('\n', ' ');
            if (t == typeof(byte[])) return BitConverter.ToString((byte[])v ?? new byte[0]).Replace("-", "");
            if (t == typeof(float) || t == typeof(double)) return ((IFormattable)v).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
