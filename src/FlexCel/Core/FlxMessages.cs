using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// The errors the library raises.
    /// </summary>
    [ComVisible(false)]
    public enum FlxErr
    {
        /// <summary>A parameter is null or empty. Argument: the parameter name.</summary>
        ErrInvalidParameter,

        /// <summary>A function name is not known. Arguments: the name and a context text.</summary>
        ErrUnknownFunction,

        /// <summary>A value is out of its range. Arguments: the name, the minimum and the maximum.</summary>
        ErrInvalidValue,

        /// <summary>An enumeration value is not defined.</summary>
        ErrInvalidEnum,

        /// <summary>A name is not a valid range name. Argument: the name.</summary>
        ErrInvalidRangeName,

        /// <summary>Two protected ranges have the same name. Argument: the name.</summary>
        ErrProtectedRangeConflict,

        /// <summary>An internal error.</summary>
        ErrInternal
    }

    /// <summary>
    /// Builds the messages of the library's errors and throws them.
    /// </summary>
    [ComVisible(false)]
    public static class FlxMessages
    {
        /// <summary>
        /// Throws an <see cref="ArgumentException"/> that describes the error.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <param name="args">The values the message of that error names.</param>
        public static void ThrowException(FlxErr error, params object[] args)
        {
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, GetMessage(error), args));
        }

        private static string GetMessage(FlxErr error)
        {
            switch (error)
            {
                case FlxErr.ErrInvalidParameter: return "Invalid parameter: {0} can't be null or empty.";
                case FlxErr.ErrUnknownFunction: return "Unknown function: \"{0}\"{1}.";
                case FlxErr.ErrInvalidValue: return "Invalid value for {0}: it must be between {1} and {2}.";
                case FlxErr.ErrInvalidEnum: return "Invalid value for an enumeration.";
                case FlxErr.ErrInvalidRangeName: return "Invalid range name: \"{0}\".";
                case FlxErr.ErrProtectedRangeConflict: return "There is already a protected range named \"{0}\".";
                default: return "Internal error.";
            }
        }
    }
}
