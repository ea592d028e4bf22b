/*
 * Checks that formula token constructors and setters accept valid values and throw
 * ArgumentException on invalid ones. Refusals are checked through AssertRefused, which requires
 * the message to name the rejected property or value. Names are tested both ways: strings that
 * look like references but are not cells pass, and A1 or R1C1 references are refused.
 */
using System;
using FlexCel.Core;
using Xunit;

namespace Program.Tests
{
    public class FormulaTokenTests
    {
        [Fact]
        public void EachTokenTakesAValidValue()
        {
            Assert.Equal(TTokenType.CellAddress, new TTokenCellAddress(new TCellAddress(1, 2)).TokenType);
            Assert.Equal(3, new TTokenCellRange(new TXlsCellRange(1, 2, 3, 4)).Range.Bottom);
            // Function names match in any case, with or without the _xlfn. prefix, and argument
            // counts run from 0 to 255.
            TTokenFunction function = new TTokenFunction("networkdays.intl", 255);
            Assert.Equal(TTokenType.Function, function.TokenType);
            function.FunctionName = "_xlfn.WORKDAY.INTL";
            function.ArgumentCount = 0;
            Assert.Equal(TOperator.Concat, new TTokenOperator(TOperator.Concat).Operator);
            Assert.Equal(TRangeOp.Union, new TTokenRangeOp(TRangeOp.Union).Operator);
            Assert.Equal(1, new TTokenWhitespace(1).WhitespaceCount);
            Assert.Equal(TTokenType.Parethesis, new TTokenParethesis().TokenType);
            Assert.Equal(TTokenType.MissingArgument, new TTokenMissingArgument().TokenType);
            Assert.Equal(TTokenType.Unsupported, new TTokenUnsupported().TokenType);
            Assert.Equal(TTokenType.Data, new TTokenData(1.5).TokenType);
            // Names may start with an underscore or a backslash and may contain dots. XFE1 lies
            // past the last column, ABCD has four letters, row 0 does not exist and RC1C is not a
            // full R1C1 reference, so none of them is a cell.
            foreach (string name in new[] { "Total", "_Total", "\\Total", "Sales.2024", "XFE1", "ABCD1", "A0", "Rate", "RC1C" })
            {
                Assert.Equal(name, new TTokenName(name).Name);
            }
        }

        [Fact]
        public void TokensRefuseNullValues()
        {
            // Each null is refused with a message naming the property that would have held it.
            AssertRefused("Address", () => new TTokenCellAddress(null));
            AssertRefused("Range", () => new TTokenCellRange(null));
            AssertRefused("FunctionName", () => new TTokenFunction(null, 1));
            AssertRefused("Name", () => new TTokenName(null));
            AssertRefused("Data", () => new TTokenData(null));
        }

        [Fact]
        public void FunctionTokenRefusesUnknownFunctionsAndArgumentCounts()
        {
            // An unknown function is named in the message. 256 and -1 fall outside 0 to 255.
            AssertRefused("SUMX", () => new TTokenFunction("SUMX", 1));
            ArgumentException e = Assert.Throws<ArgumentException>(() => new TTokenFunction("GCD", 256));
            Assert.Equal("Invalid value for ArgumentCount: it must be between 0 and 255.", e.Message);
            Assert.Throws<ArgumentException>(() => new TTokenFunction("GCD", -1));
            // A whitespace count of 0 is refused.
            AssertRefused("WhitespaceCount", () => new TTokenWhitespace(0));
        }

        [Fact]
        public void OperatorTokensRefuseUndefinedValues()
        {
            // An enum value outside the defined members is refused, and a refused setter leaves
            // the old operator in place.
            Assert.Throws<ArgumentException>(() => new TTokenOperator((TOperator)99));
            TTokenRangeOp rangeOp = new TTokenRangeOp(TRangeOp.Range);
            Assert.Throws<ArgumentException>(() => rangeOp.Operator = (TRangeOp)(-1));
            Assert.Equal(TRangeOp.Range, rangeOp.Operator);
        }

        [Fact]
        public void NameTokenRefusesInvalidNamesAndCellReferences()
        {
            // The refused names are: empty; a leading digit; a hyphen, exclamation mark or leading
            // dot; 256 characters; A1 cells in either case up to the last cell; a lone R or C; and
            // R1C1 references.
            string[] refused =
            {
                "", "1Total", "A-B", "Total!", ".Total", new string('a', 256),
                "A1", "b7", "XFD1048576", "R", "c", "R3", "C2", "r3c2", "RC"
            };
            foreach (string name in refused)
            {
                AssertRefused(name, () => new TTokenName(name));
            }
            // 255 characters is the longest name accepted.
            Assert.Equal(255, new TTokenName(new string('a', 255)).Name.Length);
        }

        /// <summary>
        /// Requires an ArgumentException whose message contains the given text.
        /// </summary>
        private static void AssertRefused(string named, Action action)
        {
            ArgumentException e = Assert.Throws<ArgumentException>(action);
            Assert.Contains(named, e.Message);
        }
    }
}
