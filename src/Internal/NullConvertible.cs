/*
 * Implements IConvertible as a value that converts to the zero or empty result of every target
 * type: 0 for numbers, false, an empty string, the null char, the default DateTime and null from
 * ToType. The private constructor leaves the static Empty field as the only instance, shared by
 * all callers.
 */
using System;
using System.Runtime.CompilerServices;

namespace Internal
{
    internal class NullConvertible : IConvertible
    {

        private NullConvertible()
        {

        }
        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0;
        }
        public sbyte ToSByte(IFormatProvider provider)
        {
            return 0;
        }
        public double ToDouble(IFormatProvider provider)
        {
            return 0;
        }
        public DateTime ToDateTime(IFormatProvider provider)
        {
            return new DateTime();
        }
        public float ToSingle(IFormatProvider provider)
        {
            return 0;
        }
        public bool ToBoolean(IFormatProvider provider)
        {
            return false;
        }
        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }
        public ushort ToUInt16(IFormatProvider provider)
        {
            return 0;
        }
        public short ToInt16(IFormatProvider provider)
        {
            return 0;
        }



        public string ToString(IFormatProvider provider)
        {
            return string.Empty;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return 0;
        }
        public char ToChar(IFormatProvider provider)
        {
            return new char();
        }
        public long ToInt64(IFormatProvider provider)
        {
            return 0;
        }
        public TypeCode GetTypeCode()
        {
            // TypeCode.Empty is the code for a null reference, so code that switches on the type
            // code sees no value.
            return TypeCode.Empty;
        }
        public decimal ToDecimal(IFormatProvider provider)
        {
            return 0;
        }
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // Returns null for any requested type, value types included, rather than a default
            // instance.
            return null;
        }
        public uint ToUInt32(IFormatProvider provider)
        {
            return 0;
        }

        internal static readonly NullConvertible Empty = new NullConvertible();


    
    
    }
}
