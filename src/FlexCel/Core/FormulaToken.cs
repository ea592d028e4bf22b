using System;
using System.Runtime.InteropServices;
using Internal;

namespace FlexCel.Core
{
    /// <summary>
    ///  Represents a token in the token list of a formula.
    /// </summary>
    /// <remarks>Newlines are considered Unsupported tokens.</remarks>
    [ComVisible(false)]
    public abstract class TToken
    {
        /// <summary>
        /// The token type is fixed when the subclass calls the base constructor and cannot change
        /// later.
        /// </summary>
        private readonly TTokenType tokenType;

        /// <summary>
        /// Creates a new instance of the <see cref="TToken"/> class.
        /// </summary>
        /// <param name="aTokenType">Token type.</param>
        protected TToken(TTokenType aTokenType)
        {
            this.tokenType = aTokenType;
        }
        
        /// <summary>
        /// Gets the token type.
        /// </summary>
        public TTokenType TokenType 
        {
            get{return tokenType;}
        }
    }

    /// <summary>
    /// Indicates a Cell Address in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenCellAddress : TToken
    {
        private TCellAddress address;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenCellAddress"/> class.
        /// </summary>
        /// <param name="aAddress">The CellAddress represented by this token.</param>
        public TTokenCellAddress(TCellAddress aAddress)
            : base(TTokenType.CellAddress)
        {
            // Constructors assign through the property setters, so the same validation runs on
            // construction and on later changes.
            Address= aAddress;
        }

        /// <summary>
        /// Gets or sets the address represented by this token.
        /// </summary>
        public TCellAddress Address
        {
            get { return address; }
            set
            {
                // A null address throws ErrInvalidParameter naming "Address".
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "Address");
                address=value;
            }
        }

    }

    /// <summary>
    /// Indicates a Cell Address or a range in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenCellRange : TToken
    {
        private TXlsCellRange range;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenCellRange"/> class.
        /// </summary>
        /// <param name="aRange">The range represented by this token.</param>
        public TTokenCellRange(TXlsCellRange aRange)
            : base(TTokenType.CellRange)
        {
            Range= aRange;
        }

        /// <summary>
        /// Gets or sets the range represented by this token.
        /// </summary>
        public TXlsCellRange Range
        {
            get { return range; }
            set
            {
                // A null range throws ErrInvalidParameter naming "Range".
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "Range");
                range = value;
            }
        }

    }

    /// <summary>
    /// Indicates a Function in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenFunction :TToken
    {
        private string functionName;
        private int argumentCount;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenFunction"/> class.
        /// </summary>
        /// <param name="aFunctionName">The name of the function.</param>
        /// <param name="aArgumentCount">Number of arguments.</param>
        public TTokenFunction(string aFunctionName, int aArgumentCount)
            :base(TTokenType.Function)
        {
            FunctionName = aFunctionName;
            ArgumentCount = aArgumentCount;
        }

        /// <summary>
        /// Gets or sets the name of the function as string. For user-defined functions add the function name as string. 
        /// </summary>
        public string FunctionName
        {
            get { return functionName; }
            set
            {
                // The null check runs first, so FunctionTable.GetData never receives null.
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "FunctionName");
                // Names for which FunctionTable.GetData returns null throw ErrUnknownFunction.
                if (FunctionTable.GetData(value) == null)
                    FlxMessages.ThrowException(FlxErr.ErrUnknownFunction, value, string.Empty);
                functionName = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of function arguments. For fixed-argument functions use the correct number of arguments.
        /// </summary>
        public int ArgumentCount
        {
            get { return argumentCount; }
            set
            {
                // Accepted range is 0..255 inclusive. 256 or -1 throws ErrInvalidValue, which
                // reports those bounds.
                if (value < 0 || value > 0xff) FlxMessages.ThrowException(FlxErr.ErrInvalidValue, "ArgumentCount", 0, 0xff);
                argumentCount = value;
            }
        }
    }

    /// <summary>
    /// Indicates an Operator in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenOperator : TToken
    {
        private TOperator fOperator;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenOperator"/> class.
        /// </summary>
        /// <param name="aOperator">The operator represented by this token.</param>
        public TTokenOperator(TOperator aOperator)
            : base(TTokenType.Operator)
        {
            Operator= aOperator;
        }

        /// <summary>
        /// Gets or sets the operator represented by this token.
        /// </summary>
        public TOperator Operator
        {
            get { return fOperator; }
            set
            {
                // Enum.IsDefined rejects integers cast to TOperator that match no declared member.
                if (!Enum.IsDefined(typeof(TOperator), value)) FlxMessages.ThrowException(FlxErr.ErrInvalidEnum);
                fOperator = value;
            }
        }
    }

    /// <summary>
    /// Indicates a Range operator (reference operator or intersection opertor in excel terms) in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenRangeOp : TToken
    {
        private TRangeOp rangeOp;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenRangeOp"/> class.
        /// </summary>
        /// <param name="aOperator">The range Operator represented by this token.</param>
        public TTokenRangeOp(TRangeOp aOperator)
            : base(TTokenType.RangeOp)
        {
            Operator = aOperator;
        }

        /// <summary>
        /// Gets or sets the range operator represented by this token.
        /// </summary>
        public TRangeOp Operator
        {
            get { return rangeOp; }
            set
            {
                // Same check as for TOperator: only declared TRangeOp members are accepted.
                if (!Enum.IsDefined(typeof(TRangeOp), value)) FlxMessages.ThrowException(FlxErr.ErrInvalidEnum);
                rangeOp = value;
            }
        }
    }


    /// <summary>
    /// Indicates a white space in a formula. 
    /// </summary>
    [ComVisible(false)]
    public class TTokenWhitespace : TToken
    {
        private int whitespaceCount;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenWhitespace"/> class.
        /// </summary>
        /// <param name="aWhitespaceCount">Ammount of Whitespace (or blanks) to include in the formula.</param>
        public TTokenWhitespace(int aWhitespaceCount)
            : base(TTokenType.Whitespace)
        {
            WhitespaceCount = aWhitespaceCount;
        }

        /// <summary>
        /// Gets or sets the number of whitespaces represented by this token when the formula is pretty printed. 
        /// </summary>
        public int WhitespaceCount
        {
            get { return whitespaceCount; }
            set
            {
                // Zero and negative counts throw, so every whitespace token stands for at least
                // one blank.
                if (value <= 0) FlxMessages.ThrowException(FlxErr.ErrInvalidValue, "WhitespaceCount", 1, int.MaxValue);
                whitespaceCount = value;
            }
        }
    }

    /// <summary>
    /// Indicates left or right parethesis in a formula. 
    /// </summary>
    [ComVisible(false)]
    public class TTokenParethesis : TToken
    {
        /// <summary>
        /// Creates a new instance of the <see cref="TTokenParethesis"/> class.
        /// </summary>
        public TTokenParethesis()
            : base(TTokenType.Parethesis)
        {
        }
    }

    /// <summary>
    /// Indicates a Defined Name in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenName : TToken
    {
        private string name;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenName"/> class.
        /// </summary>
        /// <param name="aName">The name of the var to include as token.</param>
        public TTokenName(string aName)
            : base(TTokenType.Name)
        {
            Name = aName;
        }

        /// <summary>
        /// Gets or sets the defined name represented by this token.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                // The null check runs first, so IsValidRangeName never receives null.
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "Name");
                bool isR1C1;
                // Names that fail TXlsNamedRange.IsValidRangeName throw ErrInvalidRangeName with
                // the rejected name.
                if (!TXlsNamedRange.IsValidRangeName(value, out isR1C1)) FlxMessages.ThrowException(FlxErr.ErrInvalidRangeName, value);
                name = value;
            }
        }
    }

    /// <summary>
    /// Indicates a literal data type in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenData : TToken
    {
        private object data;

        /// <summary>
        /// Creates a new instance of the <see cref="TTokenData"/> class.
        /// </summary>
        /// <param name="aData">The constant represented by this token.</param>
        public TTokenData(object aData)
            : base(TTokenType.Data)
        {
            Data = aData;
        }

        /// <summary>
        /// Gets or sets the constant represented by this token.
        /// </summary>
        public object Data
        {
            get { return data; }
            set
            {
                // Only null is rejected. Any other object is stored without checking its type.
                if (value == null) FlxMessages.ThrowException(FlxErr.ErrInvalidParameter, "Data");
                data = value;
            }
        }
    }

    /// <summary>
    /// Indicates a missing argument in a function, like SUM(,1).
    /// </summary>
    [ComVisible(false)]
    public class TTokenMissingArgument : TToken
    {
        /// <summary>
        /// Creates a new instance of the <see cref="TTokenMissingArgument"/> class.
        /// </summary>
        public TTokenMissingArgument()
            : base(TTokenType.MissingArgument)
        {
        }
    }

    /// <summary>
    /// Indicates a newLine, or another unsupported token in a formula.
    /// </summary>
    [ComVisible(false)]
    public class TTokenUnsupported : TToken
    {
        /// <summary>
        /// Creates a new instance of the <see cref="TTokenUnsupported"/> class.
        /// </summary>
        public TTokenUnsupported()
            : base(TTokenType.Unsupported)
        {
        }
    }


}
