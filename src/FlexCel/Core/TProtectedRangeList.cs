using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Represents a collection of protected ranges.
    /// </summary>
    [ComVisible(false)]
    public sealed class TProtectedRangeList
    {
        /// <summary>
        /// dict indexes the same instances as list by name, ignoring case. list keeps insertion
        /// order, and both must always stay in step.
        /// </summary>
        private readonly Dictionary<string, TProtectedRange> dict;
        private readonly List<TProtectedRange> list;

        /// <summary>
        /// Creates a new instance of the <see cref="TProtectedRangeList"/> class.
        /// </summary>
        public TProtectedRangeList()
        {
            dict = new Dictionary<string, TProtectedRange>(StringComparer.OrdinalIgnoreCase);
            list = new List<TProtectedRange>();
        }

        /// <summary>
        /// Removes all the protected ranges from the collection.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            dict.Clear();
        }

        /// <summary>
        /// Adds a copy of the specified Protected Range to the end of the list.
        /// </summary>
        /// <param name="range">The protected range to add.</param>
        /// <exception cref="ArgumentException">
        /// If there is a conflict (i.e. two protected ranges in the list with the same name).
        /// </exception>
        public void Add(TProtectedRange range)
        {
            // The stored object is a validated clone, so later edits to the argument do not affect
            // the list.
            TProtectedRange r = FixRange(range, -1);
            list.Add(r);
            dict.Add(r.Name, r);
        }

        private TProtectedRange FixRange(TProtectedRange r, int index)
        {
            if (r == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "range");
            // Empty names are rejected before IsValidName, which reads s[0].
            if (string.IsNullOrEmpty(r.Name)) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "range.Name");
            if (!IsValidName(r.Name))
                FlxMessages.ThrowException(FlxErr.ErrInvalidRangeName, r.Name);

            // Index -1 means a new entry, so any existing name clashes. On replacement, the name
            // may match only the entry in that same slot. This is a reference comparison, valid
            // because dict and list share instances.
            if (index < 0)
            {
                if (dict.ContainsKey(r.Name))
                    FlxMessages.ThrowException(FlxErr.ErrProtectedRangeConflict, r.Name);
            }
            else
            {
                if (dict.ContainsKey(r.Name) && dict[r.Name]!=list[index])
                    FlxMessages.ThrowException(FlxErr.ErrProtectedRangeConflict, r.Name);

            }

            return r.Clone();
        }

        private bool IsValidName(string s)
        {
            // The first character must be a letter. The rest may be letters, digits, '_' or '.'.
            // "Area_1.b" passes; "1Area" and "A-B" fail.
            if (!char.IsLetter(s[0])) return false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.')) return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the number of defined protected ranges actually contained in the TProtectedRangeList.
        /// </summary>
        public int Count { get { return list.Count; } }

        /// <summary>
        /// Gets or sets the protected range at the specified index in the <see cref="TProtectedRange"/>. 
        /// </summary>
        /// <remarks>When setting it, the name can't match the name of another range in the list.</remarks>
        public TProtectedRange this[int index]
        {
            get
            {
                // Returns a clone. Edits to it change the list only when assigned back through
                // this indexer.
                return list[index].Clone();
            }
            set
            {
                // Validate before removing the old entry, so a rejected value leaves both
                // collections unchanged. FixRange has already ruled out a clash, so dict.Add
                // cannot fail.
                TProtectedRange r = FixRange(value, index);
                dict.Remove(list[index].Name);
                list[index] = r;
                dict.Add(r.Name, r);
            }
        }

        /// <summary>
        /// Provides a copy of this collection.
        /// </summary>
        /// <returns>A copy of this collection as a new <see cref="TProtectedRangeList"/> class.</returns>
        internal TProtectedRangeList Clone()
        {
            TProtectedRangeList ret = new TProtectedRangeList();
            foreach (TProtectedRange r in this.list)
                ret.Add(r);
            return ret;
        }


    }
}
