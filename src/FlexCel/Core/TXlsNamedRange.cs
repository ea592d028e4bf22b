using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// A defined name in a workbook.
    /// </summary>
    [ComVisible(false)]
    public class TXlsNamedRange
    {
        private const int MaxNameLength = 255;
        private const int MaxRow = 1048576;
        private const int MaxCol = 16384;

        /// <summary>
        /// Returns true if a string can be used as the name of a range.
        /// </summary>
        /// <remarks>
        /// A name starts with a letter, '_' or '\', goes on with letters, digits, '_', '.' or '\', is
        /// at most 255 characters long and is not a cell reference, neither in A1 style ("B7", "XFD1")
        /// nor in R1C1 style ("R", "C", "R3", "C2", "R3C2").
        /// </remarks>
        /// <param name="name">The name to check.</param>
        /// <param name="isR1C1">True if the name reads as an R1C1 reference.</param>
        public static bool IsValidRangeName(string name, out bool isR1C1)
        {
            isR1C1 = false;
            if (string.IsNullOrEmpty(name) || name.Length > MaxNameLength) return false;

            char first = name[0];
            if (!char.IsLetter(first) && first != '_' && first != '\\') return false;
            for (int i = 1; i < name.Length; i++)
            {
                char c = name[i];
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '\\') return false;
            }

            isR1C1 = IsR1C1Reference(name);
            return !isR1C1 && !IsA1Reference(name);
        }

        private static bool IsA1Reference(string name)
        {
            int pos = 0;
            int col = 0;
            while (pos < name.Length && pos < 4 && IsAsciiLetter(name[pos]))
            {
                col = col * 26 + char.ToUpperInvariant(name[pos]) - 'A' + 1;
                pos++;
            }

            if (pos == 0 || pos > 3 || col > MaxCol) return false;
            return ReadNumber(name, ref pos, MaxRow) && pos == name.Length;
        }

        private static bool IsR1C1Reference(string name)
        {
            int pos = 0;
            bool hasPart = false;
            if (pos < name.Length && char.ToUpperInvariant(name[pos]) == 'R')
            {
                pos++;
                hasPart = true;
                if (pos < name.Length && IsDigit(name[pos]) && !ReadNumber(name, ref pos, MaxRow)) return false;
            }

            if (pos < name.Length && char.ToUpperInvariant(name[pos]) == 'C')
            {
                pos++;
                hasPart = true;
                if (pos < name.Length && IsDigit(name[pos]) && !ReadNumber(name, ref pos, MaxCol)) return false;
            }

            return hasPart && pos == name.Length;
        }

        /// <summary>
        /// Reads the digits at pos, which must make a number from 1 to max.
        /// </summary>
        private static bool ReadNumber(string name, ref int pos, int max)
        {
            int start = pos;
            long value = 0;
            while (pos < name.Length && IsDigit(name[pos]))
            {
                value = value * 10 + name[pos] - '0';
                if (value > max) return false;
                pos++;
            }

            return pos > start && value >= 1;
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        private static bool IsAsciiLetter(char c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
        }
    }
}
