using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// The kinds of token a formula is made of.
    /// </summary>
    [ComVisible(false)]
    public enum TTokenType
    {
        /// <summary>A cell address. See <see cref="TTokenCellAddress"/>.</summary>
        CellAddress,
        /// <summary>A cell range. See <see cref="TTokenCellRange"/>.</summary>
        CellRange,
        /// <summary>A function. See <see cref="TTokenFunction"/>.</summary>
        Function,
        /// <summary>An operator. See <see cref="TTokenOperator"/>.</summary>
        Operator,
        /// <summary>A reference operator. See <see cref="TTokenRangeOp"/>.</summary>
        RangeOp,
        /// <summary>White space. See <see cref="TTokenWhitespace"/>.</summary>
        Whitespace,
        /// <summary>A parenthesis. See <see cref="TTokenParethesis"/>.</summary>
        Parethesis,
        /// <summary>A defined name. See <see cref="TTokenName"/>.</summary>
        Name,
        /// <summary>A literal value. See <see cref="TTokenData"/>.</summary>
        Data,
        /// <summary>A missing argument. See <see cref="TTokenMissingArgument"/>.</summary>
        MissingArgument,
        /// <summary>A new line or another unsupported token. See <see cref="TTokenUnsupported"/>.</summary>
        Unsupported
    }

    /// <summary>
    /// The arithmetic, text and comparison operators of a formula.
    /// </summary>
    [ComVisible(false)]
    public enum TOperator
    {
        /// <summary>Addition (+).</summary>
        Add,
        /// <summary>Subtraction (-).</summary>
        Sub,
        /// <summary>Multiplication (*).</summary>
        Mul,
        /// <summary>Division (/).</summary>
        Div,
        /// <summary>Exponentiation (^).</summary>
        Power,
        /// <summary>Unary minus (-).</summary>
        Neg,
        /// <summary>Percent (%).</summary>
        Percent,
        /// <summary>Text concatenation (&amp;).</summary>
        Concat,
        /// <summary>Equal (=).</summary>
        EQ,
        /// <summary>Not equal (&lt;&gt;).</summary>
        NE,
        /// <summary>Less than (&lt;).</summary>
        LT,
        /// <summary>Less than or equal (&lt;=).</summary>
        LE,
        /// <summary>Greater than (&gt;).</summary>
        GT,
        /// <summary>Greater than or equal (&gt;=).</summary>
        GE
    }

    /// <summary>
    /// The reference operators of a formula.
    /// </summary>
    [ComVisible(false)]
    public enum TRangeOp
    {
        /// <summary>Range (:).</summary>
        Range,
        /// <summary>Union (,).</summary>
        Union,
        /// <summary>Intersection (a space).</summary>
        Intersection
    }
}
