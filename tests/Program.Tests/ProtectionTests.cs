/*
 * Tests the protection types. The first tests cover the name rules of TProtectedRangeList and the
 * copying that stops TProtectedRange cell ranges from being shared. Later tests cover the flags
 * that the sheet, workbook and shared-workbook option constructors set, and the password event
 * arguments. Flags reads every public bool property of TSheetProtectionOptions by reflection, so
 * the number of set flags can be checked without naming each one.
 */
using System;
using System.Linq;
using System.Reflection;
using FlexCel.Core;
using Xunit;

namespace Program.Tests
{
    public class ProtectionTests
    {
        /// <summary>
        /// Every range built here has the same password and the same cells, so the tests differ
        /// only by name.
        /// </summary>
        private static TProtectedRange Range(string name)
        {
            return new TProtectedRange(name, "pwd", new TXlsCellRange(1, 1, 2, 2));
        }

        [Fact]
        public void ListTakesRangesWithValidDistinctNames()
        {
            TProtectedRangeList list = new TProtectedRangeList();
            // A name may contain dots, underscores and digits after its first character.
            list.Add(Range("Area_1.b"));
            list.Add(Range("Other"));
            Assert.Equal(2, list.Count);
            Assert.Equal("Other", list[1].Name);

            list.Clear();
            // Clear frees the names, so Other can be added again.
            list.Add(Range("Other"));
            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void ListRefusesEmptyInvalidAndClashingNames()
        {
            TProtectedRangeList list = new TProtectedRangeList();
            list.Add(Range("Area"));
            Assert.Throws<ArgumentException>(() => list.Add(null));
            // The empty name's message names the range.Name argument, while the invalid and
            // clashing ones quote the rejected name.
            Assert.Contains("range.Name", Assert.Throws<ArgumentException>(() => list.Add(Range(""))).Message);
            Assert.Contains("1Area", Assert.Throws<ArgumentException>(() => list.Add(Range("1Area"))).Message);
            Assert.Throws<ArgumentException>(() => list.Add(Range("A-B")));
            // Names clash regardless of case, so AREA is refused beside Area.
            Assert.Contains("AREA", Assert.Throws<ArgumentException>(() => list.Add(Range("AREA"))).Message);
            // Every refused Add leaves the list unchanged.
            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void ReplacingKeepsItsOwnNameButTakesNoOther()
        {
            TProtectedRangeList list = new TProtectedRangeList();
            list.Add(Range("First"));
            list.Add(Range("Second"));

            // Replacing an entry with a name that differs from its own only in case is allowed.
            list[0] = new TProtectedRange("first", "new", new TXlsCellRange(5, 5, 6, 6));
            Assert.Equal("new", list[0].Password);
            list[1] = Range("Third");
            // Once Second has been replaced by Third, the name Second is free again.
            list.Add(Range("Second"));

            // THIRD clashes with the entry at index 1, so the assignment fails and index 0 keeps
            // its old name.
            Assert.Throws<ArgumentException>(() => list[0] = Range("THIRD"));
            Assert.Equal("first", list[0].Name);
            Assert.Equal(3, list.Count);
        }

        [Fact]
        public void RangesAreNotSharedWithWhatWasGivenOrHandedOut()
        {
            TXlsCellRange cells = new TXlsCellRange(1, 2, 3, 4);
            TXlsCellRange[] given = { cells };
            TProtectedRange range = new TProtectedRange("Area", "pwd", given);
            // The constructor copies both the array and each TXlsCellRange in it.
            Assert.NotSame(given, range.Ranges);
            Assert.NotSame(cells, range.Ranges[0]);
            Assert.Equal(4, range.Ranges[0].Right);
            // A null element is refused with its array index in the message, and a null array is
            // refused too. After both failures the single range set earlier remains.
            Assert.Contains("aRanges[1]", Assert.Throws<ArgumentException>(() => range.Ranges = new[] { cells, null }).Message);
            Assert.Throws<ArgumentException>(() => range.Ranges = null);
            Assert.Single(range.Ranges);

            range.PasswordHash = "ABCD";
            // Setting a hash clears the plain password.
            Assert.Null(range.Password);
            TProtectedRange copy = range.Clone();
            Assert.NotSame(range.Ranges[0], copy.Ranges[0]);
            Assert.Equal("ABCD", copy.PasswordHash);
            // Cloning a range with no cell ranges keeps Ranges null.
            Assert.Null(new TProtectedRange().Clone().Ranges);

            TProtectedRangeList list = new TProtectedRangeList();
            list.Add(range);
            TProtectedRange handedOut = list[0];
            // The list stores a copy on Add and hands out a fresh copy on every read, so changing
            // handedOut leaves the stored entry as it was.
            Assert.NotSame(range, handedOut);
            Assert.NotSame(handedOut, list[0]);
            Assert.NotSame(handedOut.Ranges[0], list[0].Ranges[0]);
            handedOut.Name = "Changed";
            Assert.Equal("Area", list[0].Name);
        }

        private static bool[] Flags(TSheetProtectionOptions options)
        {
            // The tests only count true values or compare two arrays read from the same type, so
            // the order in which properties are returned does not matter.
            return typeof(TSheetProtectionOptions).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => (bool)p.GetValue(options)).ToArray();
        }

        [Fact]
        public void SheetProtectionIsBuiltFromABoolOrAProtectionType()
        {
            // true sets all 16 flags; false and the default constructor set none.
            Assert.Equal(16, Flags(new TSheetProtectionOptions(true)).Count(f => f));
            Assert.Equal(Flags(new TSheetProtectionOptions()), Flags(new TSheetProtectionOptions(false)));
            Assert.Equal(0, Flags(new TSheetProtectionOptions(false)).Count(f => f));

            TSheetProtectionOptions all = new TSheetProtectionOptions(TProtectionType.All);
            Assert.True(all.Contents && all.Objects && all.Scenarios);
            // TProtectionType.All sets only Contents, Objects and Scenarios.
            Assert.Equal(3, Flags(all).Count(f => f));
            TSheetProtectionOptions none = new TSheetProtectionOptions(TProtectionType.None);
            Assert.False(none.Contents || none.Objects || none.Scenarios);
            // None clears those three and sets the other 13, so All and None are exact complements
            // over the 16 flags.
            Assert.Equal(13, Flags(none).Count(f => f));

            TWorkbookProtectionOptions workbook = new TWorkbookProtectionOptions(false, true);
            // With (false, true), Structure is set and Window is not, so the second argument
            // controls Structure.
            Assert.True(workbook.Structure && !workbook.Window);
            Assert.False(new TWorkbookProtectionOptions().Structure);
            Assert.True(new TSharedWorkbookProtectionOptions(true).SharingWithTrackChanges);
            Assert.False(new TSharedWorkbookProtectionOptions().SharingWithTrackChanges);
        }

        [Fact]
        public void PasswordEventCarriesThePasswordAHandlerSets()
        {
            ExcelFile xls = new ExcelFile();
            EventHandler<OnPasswordEventArgs> onPassword = (sender, e) => e.Password = "secret";
            // The arguments keep the workbook they were built for and start with no password. A
            // handler supplies one by setting it on this shared object.
            OnPasswordEventArgs args = new OnPasswordEventArgs(xls);
            Assert.Null(args.Password);
            onPassword(this, args);
            Assert.Equal("secret", args.Password);
            Assert.Same(xls, args.Xls);
        }
    }
}
