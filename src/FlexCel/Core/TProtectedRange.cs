using System;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Provides extended functionality of a protected range.
    /// </summary>
    /// <remarks>
    /// This class can represent ranges that can be edited with locked cells, and ranges with different passwords.
    /// </remarks>
    [ComVisible(false)]
    public sealed class TProtectedRange
    {
        private string _password;
        private TXlsCellRange[] _ranges;
        private string _name;
        private string _passwordHash;


        /// <summary>
        /// Creates and instance of the <see cref="TProtectedRange"/> class.
        /// </summary>
        public TProtectedRange()
        {
        }

        /// <summary>
        /// Creates and instance of the <see cref="TProtectedRange"/> class initializing the properties in the class.
        /// </summary>
        /// <param name="aName">Name of this protected range</param>
        /// <param name="aPassword">Password for editing.</param>
        /// <param name="aRanges">Array of ranges than can be edited without typing the password.</param>
        public TProtectedRange(string aName, string aPassword, params TXlsCellRange[] aRanges)
        {
            // Password is set through its property, which also clears PasswordHash. The name is
            // stored without validation here; TProtectedRangeList checks it.
            Password = aPassword;
            _name = aName;
            Ranges = aRanges;
        }

        /// <summary>
        /// Gets or sets the password for this range.
        /// </summary>
        public string Password
        {
            get { return _password; }
            // Setting Password clears PasswordHash and the reverse, so at most one of the two is
            // non-null.
            set { _password = value; _passwordHash = null; }
        }


        /// <summary>
        /// Gets or sets the hash of a previously generated password.
        /// </summary>
        public string PasswordHash
        {
            get { return _passwordHash; }
            set { _passwordHash = value; _password = null; }
        }


        /// <summary>
        /// Gets or sets an array of ranges that can be edited without entering a password.
        /// </summary>
        public TXlsCellRange[] Ranges
        {
            get { return _ranges; }
            set
            {
                // A null array throws. Every element is cloned, so later changes to the caller's
                // array or ranges do not reach this object.
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "aRanges");
                // Filled aside, so a refused array leaves the ranges as they were.
                TXlsCellRange[] ranges = new TXlsCellRange[value.Length];
                for (int i = 0; i < ranges.Length; i++)
                {
                    // The message names the failing slot, for example "aRanges[2]".
                    if (value[i] == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "aRanges[" + i.ToString() + ']');
                    ranges[i] = (TXlsCellRange)value[i].Clone();
                }
                _ranges = ranges;
            }
        }

        /// <summary>
        /// Gets or sets the name of the range. The name must not collide with other named ranges.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Creates a clone of this object.
        /// </summary>
        /// <returns>A new instance of the <see cref="TProtectedRange"/> class with the same properties as this object.</returns>
        public TProtectedRange Clone()
        {
            // MemberwiseClone shares the ranges array. Assigning through the Ranges setter gives
            // the copy its own cloned array. A null array stays null.
            TProtectedRange ret = (TProtectedRange)this.MemberwiseClone();
            if (this.Ranges != null) ret.Ranges = this.Ranges;

            return ret;
        }
    }
}
