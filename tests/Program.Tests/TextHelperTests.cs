/*
 * Tests three helpers: Arguments, which parses command-line switches; BrowserHelper.IsMacSafari,
 * which classifies user-agent strings; and Localization, which asks a lookup delegate for date and
 * time formats. Each test checks the parsed values, the verdicts or the number of lookups made.
 */
using System;
using Veldabex.Web.LearnerDesktop;
using WELRODOR.Utils;
using WELRODOR.Utils.DateFormatting;
using Xunit;

namespace Program.Tests
{
    public class TextHelperTests
    {
        [Fact]
        public void ArgumentsReadEachForm()
        {
            // The switches use dash, double-dash and slash prefixes, with values given after a
            // space, after = or :, in quotes, or not at all. name appears twice, and stray has no
            // switch before it.
            Arguments arguments = new Arguments(new[]
            {
                "-name", "value", "--debug", "/out:file.txt", "-level=3", "--title=\"Hello World\"", "/quote", "'single'",
                "-name", "other", "--url=http://host/a", "stray", "-path", "C:\\data", "-pair", "a=b", "/trailing"
            });

            // The first value of a repeated switch wins; the later value other is ignored.
            Assert.Equal("value", arguments["name"]);
            // With true as the second argument, NAME still finds name. debug, a switch with no
            // value, then reads as null instead of the text true.
            Assert.Equal("value", arguments["NAME", true]);
            Assert.Equal("true", arguments["debug"]);
            Assert.Null(arguments["debug", true]);
            Assert.Equal("file.txt", arguments["out"]);
            Assert.Equal("3", arguments["level", true]);
            // Surrounding double or single quotes are stripped from the value.
            Assert.Equal("Hello World", arguments["title"]);
            Assert.Equal("single", arguments["quote"]);
            // Colons and equals signs inside a value stay in it, whether the value is joined by =
            // or follows as its own argument.
            Assert.Equal("http://host/a", arguments["url"]);
            Assert.Equal("C:\\data", arguments["path"]);
            Assert.Equal("a=b", arguments["pair"]);
            // A final switch with nothing after it reads as true.
            Assert.Equal("true", arguments["trailing"]);
            // A bare word with no switch before it is not stored under its own name.
            Assert.Null(arguments["stray"]);
            Assert.Null(arguments["missing", true]);
        }

        [Fact]
        public void IsMacSafariTellsSafariFromOtherBrowsers()
        {
            // The first two agents carry a Version token and no other browser token. The last
            // three carry another browser's token before the Safari token and must be refused.
            Assert.True(BrowserHelper.IsMacSafari("Mozilla/5.0 (Macintosh; Intel Mac OS X 10_15_7) AppleWebKit/605.1.15 (KHTML, like Gecko) Version/17.0 Safari/605.1.15"));
            Assert.True(BrowserHelper.IsMacSafari("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 (KHTML, like Gecko) Version/17.0 Mobile/15E148 Safari/604.1"));
            Assert.False(BrowserHelper.IsMacSafari("Mozilla/5.0 (Macintosh; Intel Mac OS X 10_15_7) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0.0.0 Safari/537.36"));
            Assert.False(BrowserHelper.IsMacSafari("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 (KHTML, like Gecko) CriOS/120.0.6099.119 Mobile/15E148 Safari/604.1"));
            Assert.False(BrowserHelper.IsMacSafari("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 (KHTML, like Gecko) FxiOS/121.0 Mobile/15E148 Safari/605.1.15"));
        }

        [Fact]
        public void LocalizationLooksUpTheFormatsOfItsLanguageOnEveryRead()
        {
            int lookups = 0;
            // The fake lookup counts its calls. Language 1 gets day-first, 24-hour formats, and
            // any other language gets month-first, 12-hour ones. Any key other than
            // DATE_FORMAT_KEY returns a time format.
            Func<int, string, string> lookup = (languageId, key) =>
            {
                lookups++;
                if (languageId == 1) return key == Localization.DATE_FORMAT_KEY ? "dd.MM.yyyy" : "HH:mm";
                return key == Localization.DATE_FORMAT_KEY ? "MM/dd/yyyy" : "h:mm tt";
            };

            DateRangeFormatOptions german = new Localization(1, lookup).ShortDateTimeFormat;
            Assert.Equal("dd.MM.yyyy", german.DateFormat);
            Assert.Equal("HH:mm", german.TimeFormat);

            Localization english = new Localization(2, lookup);
            Assert.Equal("h:mm tt", english.ShortDateTimeFormat.TimeFormat);
            DateRangeFormatOptions dateOnly = english.ShortDateOnlyFormat;
            Assert.Equal("MM/dd/yyyy", dateOnly.DateFormat);
            // The date-only format has an empty time format, not null.
            Assert.Equal(string.Empty, dateOnly.TimeFormat);
            // The count of 5 is two lookups for each ShortDateTimeFormat read plus one for
            // ShortDateOnlyFormat, so the lookups happen when a property is read.
            Assert.Equal(5, lookups);
        }
    }
}
