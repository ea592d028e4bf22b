/*
 * Tests the HTML string helpers for stripping tags, text or both, rebuilding HTML from text with
 * list markers, comparing, trimming, encoding and file loading. The sample page mixes head
 * content, script and style blocks, entities, several br spellings, a table and nested lists, so
 * each strip mode is compared against exact output. Plain text from TagsAndText keeps the STR_
 * list markers, and TextToHtml turns those markers back into lists.
 */
using System.IO;
using WELRODOR.Utils;
using Xunit;
using Strip = WELRODOR.Utils.HtmlStringTools.EStripType;

namespace Program.Tests
{
    public class HtmlStringToolsTests
    {
        /// <summary>
        /// Its script and style contents must not survive a Tags or TagsAndText strip.
        /// </summary>
        private const string Page = "<html><head><title>T</title><style>p{color:red}</style></head><body><script>var x=1;</script>"
            + "<h1>Title</h1><p>One &amp; two&nbsp;&lt;b&gt;</p>Line1<br>Line2<br/>End"
            + "<table><tr><td>A</td><td>B</td></tr></table><ol><li>First<ul><li>Sub</li></ul></li><li>Second</li></ol></body></html>";

        [Fact]
        public void StripHtmlRemovesWhatEachModeAsks()
        {
            // With no stripping, the same string instance comes back.
            Assert.Same(Page, HtmlStringTools.StripHTML(Page, Strip.None));

            // TagsAndText decodes entities, turning &nbsp; into U+00A0. A heading ends in two CRs
            // and each br becomes one CR, each table cell starts with a tab, and lists become the
            // marker constants.
            Assert.Equal("Title\r\rOne & two\u00A0<b>Line1\rLine2\rEnd\r\r\tA\tB" + HtmlStringTools.STR_NUMBERLIST_BEGIN + HtmlStringTools.STR_NUMBERLIST_ITEM + "First"
                + HtmlStringTools.STR_BULLETLIST_BEGIN + HtmlStringTools.STR_BULLETLIST_ITEM + "Sub" + HtmlStringTools.STR_BULLETLIST_END + "\r\t(o)Second" + HtmlStringTools.STR_NUMBERLIST_END,
                HtmlStringTools.StripHTML(Page, Strip.TagsAndText));
            // Every script and style block is dropped, even when several of them alternate.
            Assert.Equal("keepthisend", HtmlStringTools.StripHTML("<script>x()</script>keep<style>a{}</style>this<script>y()</script><style>b{}</style>end", Strip.TagsAndText));

            string tags = HtmlStringTools.StripHTML(Page, Strip.Tags);
            // Tags mode keeps entities encoded, writes breaks as <br />, renders each cell as
            // three &nbsp; and keeps the list tags. Script and style contents are removed.
            Assert.StartsWith("Title<br /><br />One &amp; two&nbsp;&lt;b&gt;Line1<br />Line2<br />End<br /><br />&nbsp;&nbsp;&nbsp;A&nbsp;&nbsp;&nbsp;B<ol><li>First<ul><li>Sub</li></ul>", tags);
            Assert.DoesNotContain("var x", tags);
            Assert.DoesNotContain("color", tags);

            string text = HtmlStringTools.StripHTML(Page, Strip.Text);
            // Text mode keeps the tags but decodes entities, turns breaks into CRs and leaves
            // script contents in place.
            Assert.Contains("<h1>Title</h1>\r\rOne & two\u00A0<b></p>Line1\rLine2\rEnd<table>", text);
            Assert.Contains("<script>var x=1;</script>", text);
        }

        [Fact]
        public void ListsBecomeMarkersAndMarkersBecomeLists()
        {
            // List markup is normalised: tags are lower-cased, attributes are dropped and unclosed
            // items are closed.
            Assert.Equal("<ul><li>a</li><li>b</li></ul>", HtmlStringTools.StripHTML("<ul><li>a</li><li>b</li></ul>", Strip.Tags));
            Assert.Equal("<ol><li>a</li><li>b</li></ol>", HtmlStringTools.StripHTML("<OL type=\"a\"><li class=\"x\">a<li>b</ol>", Strip.Tags));

            string text = "Intro" + HtmlStringTools.STR_NUMBERLIST_BEGIN + HtmlStringTools.STR_NUMBERLIST_ITEM + "one" + HtmlStringTools.STR_NUMBERLIST_ITEM + "two"
                + HtmlStringTools.STR_NUMBERLIST_END + HtmlStringTools.STR_BULLETLIST_BEGIN + HtmlStringTools.STR_BULLETLIST_ITEM + "dot"
                + HtmlStringTools.STR_BULLETLIST_END + "end\r\nx\ty";
            // TextToHtml rebuilds lists from the markers, writes CR LF as <br /> and writes a tab
            // as three &nbsp;.
            Assert.Equal("Intro<ol><li>one</li><li>two</li></ol><ul><li>dot</li></ul>end<br />x&nbsp;&nbsp;&nbsp;y", HtmlStringTools.TextToHtml(text));

            // Plain text keeps the list markers, so the lists are rebuilt from it.
            Assert.Equal("<ol><li>a</li></ol>", HtmlStringTools.TextToHtml(HtmlStringTools.StripHTML("<ol><li>a</li></ol>", Strip.TagsAndText)));
            // An item marker outside a list stays as text.
            Assert.Equal("a<br />&nbsp;&nbsp;&nbsp;(o)&nbsp;&nbsp;&nbsp;b", HtmlStringTools.TextToHtml("a" + HtmlStringTools.STR_BULLETLIST_ITEM + "b"));
        }

        [Fact]
        public void HtmlToPlainTextWritesParagraphsAndBreaksAsLines()
        {
            // Paragraphs and breaks become lines and scripts are dropped. Line endings are
            // normalised so the check does not depend on the newline used.
            Assert.Equal("First & one\nSecond\nThird",
                HtmlStringTools.HtmlToPlainText("<p>First &amp; one</p><p>Second<br>Third</p><script>x()</script>").Replace("\r\n", "\n"));
            Assert.Null(HtmlStringTools.HtmlToPlainText(null));
            Assert.Equal("", HtmlStringTools.HtmlToPlainText(""));
        }

        [Fact]
        public void TrimTailLFsRemovesEveryTrailingBreak()
        {
            // Trailing breaks, empty paragraphs and whitespace are removed from the end only,
            // whatever their case or spelling, while the inner <br> stays.
            Assert.Equal("a<br>b", HtmlStringTools.TrimTailLFs("a<br>b<br>\r\n<p></p> <BR/><br /><P/>\n"));
            Assert.Null(HtmlStringTools.TrimTailLFs(null));
        }

        [Fact]
        public void CompareHtmlTextsIgnoresBrSpellingSpacesAndLineBreaks()
        {
            // The slash form of br and its spacing, line breaks, trailing tabs and U+00A0 are
            // evened out. But <br> still differs from <br/>, and a doubled space differs from a
            // single one.
            Assert.True(HtmlStringTools.CompareHTMLtexts("a<br/>b c", "a< BR />b\r\n c\t"));
            Assert.True(HtmlStringTools.CompareHTMLtexts("a b", "a\u00A0b"));
            Assert.False(HtmlStringTools.CompareHTMLtexts("a<br>b", "a<br/>b"));
            Assert.False(HtmlStringTools.CompareHTMLtexts("a b", "a  b"));
        }

        [Fact]
        public void LoadBodyFromHtmlFileReturnsTheBodyWhereThereIsOne()
        {
            // A temporary file is rewritten for each case and deleted in finally, so the last
            // check reads a file that no longer exists.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<html><BODY>Hello <b>you</b></Body></html>");
                // Body tags match in any case. Without a body the whole text comes back, and an
                // unclosed body runs to the end of the file.
                Assert.Equal("Hello <b>you</b>", HtmlStringTools.LoadBodyFromHtmlFile(path));
                File.WriteAllText(path, "<p>No body</p>");
                Assert.Equal("<p>No body</p>", HtmlStringTools.LoadBodyFromHtmlFile(path));
                File.WriteAllText(path, "<body>Open end");
                Assert.Equal("Open end", HtmlStringTools.LoadBodyFromHtmlFile(path));
            }
            finally
            {
                File.Delete(path);
            }
            // A missing file gives an empty string rather than an exception.
            Assert.Equal("", HtmlStringTools.LoadBodyFromHtmlFile(path));
        }

        [Fact]
        public void ConvertAbsoluteToRelativeImagePathsRewritesOnlyMatchingImages()
        {
            // Only img sources containing the img/ folder are rewritten, to the folder plus the
            // file name, whatever came before it. Other sources stay as they are.
            Assert.Equal("<p><img src=\"img/a.png\" alt=\"x\"></p><img src=\"other/b.png\"><img src=\"img/c.png\">",
                HtmlStringTools.ConvertAbsoluteToRelativeImagePaths(
                    "<p><img src=\"http://host/content/img/a.png\" alt=\"x\"></p><img src=\"other/b.png\"><img src=\"/c/img/c.png\">", "img/"));
        }

        [Fact]
        public void EntitiesAreEncodedDecodedAndNamed()
        {
            // Null encodes to an empty string. HtmlEncodeNamed also uses named entities for
            // characters such as é and ©.
            Assert.Equal("&lt;a &amp; b&gt;", HtmlStringTools.HtmlEncode("<a & b>"));
            Assert.Equal("", HtmlStringTools.HtmlEncode(null));
            Assert.Equal("<é>", HtmlStringTools.HtmlDecode("&lt;&eacute;&gt;"));
            Assert.Equal("", HtmlStringTools.HtmlDecode(""));
            Assert.Equal("&eacute; &amp; &copy;&lt;&quot;", HtmlStringTools.HtmlEncodeNamed("é & ©<\""));
        }

        [Fact]
        public void RemoveAllTagElementsKeepsTheText()
        {
            // Tags are dropped and the text between them is kept, while null gives an empty
            // string.
            Assert.Equal("Hello World", HtmlStringTools.RemoveAllTagElements("<p>Hello <b>World</b></p>"));
            Assert.Equal("", HtmlStringTools.RemoveAllTagElements(null));
        }

        [Fact]
        public void RemoveInvalidXmlCharsDropsOnlyInvalidCharacters()
        {
            // The control character and U+FFFE are not allowed in XML and are removed, while tab,
            // CR and LF stay. Input with nothing to remove comes back as the same instance.
            Assert.Equal("abc\td", HtmlStringTools.RemoveInvalidXmlChars("a\u0001b\uFFFEc\td"));
            string valid = "valid\r\n";
            Assert.Same(valid, HtmlStringTools.RemoveInvalidXmlChars(valid));
        }
    }
}
