/*
 * Checks small helpers used directly, with no workbook. It covers range clamping against a row or
 * column limit and the ordering of cell ranges. It also covers package part path handling, a
 * convertible that turns into default values, and the copy-on-change RunState with the ViewState
 * defaults.
 */
using System;
using System.Collections.Generic;
using CellRanges;
using FlexCel.Core;
using Internal;
using Xunit;

namespace Program.Tests
{
    public class CellRangeAndInternalTests
    {
        [Fact]
        public void RangeBoundsClampToTheLimitAndCount()
        {
            // The bounds cover rows 3 to 50 and columns 2 to 5. A limit of 20 clamps the last row
            // to 19, giving 19 − 3 + 1 = 17 rows. A limit of 100 leaves all 48 rows, and a limit
            // of 2 falls below the first row and counts 0.
            RangeBounds bounds = new RangeBounds(3, 50, 2, 5);
            Assert.Equal(19, bounds.ClampedLastRow(20));
            Assert.Equal(17, bounds.RowCount(20));
            Assert.Equal(48, bounds.RowCount(100));
            Assert.Equal(0, bounds.RowCount(2));
            // Columns follow the same rule: a limit of 5 clamps to 4, giving 4 − 2 + 1 = 3
            // columns, and a limit of 1 gives 0.
            Assert.Equal(4, bounds.ClampedLastCol(5));
            Assert.Equal(3, bounds.ColCount(5));
            Assert.Equal(0, bounds.ColCount(1));
        }

        [Fact]
        public void CellRangeComparerSortsTopThenLeftOrLeftThenTop()
        {
            // Ranges are given as top, left, bottom, right. So a is row 1 column 5, b is row 2
            // column 1, and c is row 1 column 2.
            TXlsCellRange a = new TXlsCellRange(1, 5, 1, 5);
            TXlsCellRange b = new TXlsCellRange(2, 1, 2, 1);
            TXlsCellRange c = new TXlsCellRange(1, 2, 1, 2);

            List<TXlsCellRange> ranges = new List<TXlsCellRange> { a, b, c };
            // false sorts by row and then column, giving c, a, b. true sorts by column and then
            // row, giving b, c, a.
            ranges.Sort(new CellRangeComparer(false));
            Assert.Equal(new[] { c, a, b }, ranges);
            ranges.Sort(new CellRangeComparer(true));
            Assert.Equal(new[] { b, c, a }, ranges);
        }

        [Fact]
        public void PackagePathsSplitAndJoinPartNames()
        {
            // A doubled leading slash is reduced to one, and null passes through as null.
            Assert.Equal("/xl/a.xml", PackagePaths.RemoveAbsoluteIndication("//xl/a.xml"));
            Assert.Null(PackagePaths.RemoveAbsoluteIndication(null));
            // The extension is the text after the last dot. A name with no dot comes back whole,
            // and null gives an empty string.
            Assert.Equal("xml", PackagePaths.GetExtension("a.b.xml"));
            Assert.Equal("name", PackagePaths.GetExtension("name"));
            Assert.Equal("", PackagePaths.GetExtension(null));
            Assert.Equal("xl/workbook.xml", PackagePaths.CombinePath("xl/", "workbook.xml"));
            // The relation part sits in a _rels folder beside the part, named after the part with
            // .rels appended, and the leading slash is dropped.
            Assert.Equal("xl/_rels/workbook.xml.rels", PackagePaths.GetRelationFileFromPartFileName("/xl/workbook.xml"));
            Assert.Equal("_rels/a.xml.rels", PackagePaths.GetRelationFileFromPartFileName("a.xml"));
        }

        [Fact]
        public void NullConvertibleConvertsToDefaults()
        {
            // Every conversion of the empty value yields the target type's default: zero, false,
            // an empty string, the default DateTime or the null char. A reference type such as Uri
            // gets null.
            object value = NullConvertible.Empty;
            Assert.Equal(0, Convert.ToInt32(value));
            Assert.Equal(0m, Convert.ToDecimal(value));
            Assert.False(Convert.ToBoolean(value));
            Assert.Equal(string.Empty, Convert.ToString(value));
            Assert.Equal(new DateTime(), Convert.ToDateTime(value));
            Assert.Equal('\0', Convert.ToChar(value));
            Assert.Equal(TypeCode.Empty, Convert.GetTypeCode(value));
            Assert.Equal(0.0, Convert.ChangeType(value, typeof(double)));
            Assert.Null(Convert.ChangeType(value, typeof(Uri)));
        }

        [Fact]
        public void RunStateChangesCopiesAndViewStateHasItsDefaults()
        {
            RunState state = new RunState(true, 4, false);
            // WithLast and Next return new states and leave the original unchanged. WithLast keeps
            // index 4, and Next moves to 5 while carrying isLast and isEnabled along.
            RunState last = state.WithLast(true);
            RunState next = last.Next();
            Assert.False(state.isLast);
            Assert.True(last.isLast && last.index == 4);
            Assert.True(next.isLast && next.isEnabled);
            Assert.Equal(5, next.index);
            Assert.Equal(4, last.index);

            // The default view has a header and is visible, has no footer and is not hidden, and
            // its start row and column add up to 0.
            ViewState view = ViewState.CreateDefault();
            Assert.True(view.hasHeader && view.isVisible);
            Assert.False(view.hasFooter || view.isHidden);
            Assert.Equal(0, view.startRow + view.startColumn);
        }
    }
}
