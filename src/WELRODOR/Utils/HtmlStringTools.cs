using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml;
using HtmlAgilityPack;
using Telerik.Windows.Documents.Flow.FormatProviders.Html;
using Telerik.Windows.Documents.Flow.FormatProviders.Txt;

using log4net;

namespace WELRODOR.Utils
{
    /// <summary>
    /// Every member is static and nothing is kept per call, so the public helpers can be used in
    /// any order; the only values that live between calls are the logger and the lazily built
    /// entity map.
    /// </summary>
    public class HtmlStringTools
    {
        /// <summary>
        /// Selects the work done by the public StripHTML. None returns the input untouched. Tags
        /// strips the markup and rebuilds reduced HTML (lists, &lt;br /&gt; and &amp;nbsp;) with
        /// entities still encoded. Text keeps other tags but turns br and p into CRs, decodes
        /// entities and tidies whitespace. TagsAndText yields plain text that carries the list
        /// markers.
        /// </summary>
        public enum EStripType { None, Tags, Text, TagsAndText }
        /// <summary>
        /// The six list markers are built only from CR, tab, space and the "(#)" or "(o)" labels,
        /// and ConvertTextListsToHtmlLists finds them by exact search, so they must stay distinct
        /// from one another. Every marker begins with a CR, and the begin and end markers also end
        /// with one. Changing any value breaks the round trip between ConvertHtmlListsToTextLists
        /// and TextToHtml.
        /// </summary>
        public const string STR_NUMBERLIST_BEGIN = "\r\t \t \t\t\r";
        public const string STR_BULLETLIST_BEGIN = "\r \t \t \t\r";
        public const string STR_NUMBERLIST_ITEM = "\r\t(#)\t";
        public const string STR_BULLETLIST_ITEM = "\r\t(o)\t";
        public const string STR_NUMBERLIST_END = "\r\t \t \t \r";
        public const string STR_BULLETLIST_END = "\r \t \t  \r";

        public const string HTMLPARAGRAPH = "</p>";

        /// <summary>
        /// Shared log4net logger; ConvertHtmlListsToTextLists, ConvertTextListsToHtmlLists and the
        /// private StripHTML write their caught exceptions to it as errors.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(HtmlStringTools));

        // ===========================================
        public static string StripHTML(string source, EStripType stripType)
        {
            // Each enum value maps to one combination of the private overload's flags; page tags
            // and ordinary tags are always stripped together from here. Any value outside the enum
            // falls to default and, like None, returns the source as given, including null.
            switch (stripType)
            {
                case EStripType.None: return source;
                case EStripType.Tags: return StripHTML(source, true, true, false);
                case EStripType.Text: return StripHTML(source, false, false, true);
                case EStripType.TagsAndText: return StripHTML(source, true, true, true);
                default: return source;
            }
        }

        /// <summary>
        /// Converts HTML to plain text through the Telerik flow-document providers: the HTML
        /// provider imports the markup into a document model and the TXT provider exports that
        /// model as text. Null and empty input are returned as they are, without creating either
        /// provider.
        /// </summary>
        public static string HtmlToPlainText(string HtmlInput)
        {
            string result = HtmlInput;

            if (!string.IsNullOrEmpty(HtmlInput))
            {

                var HtmlFormatter = new HtmlFormatProvider();
                result = new TxtFormatProvider().Export(HtmlFormatter.Import(HtmlInput));
                HtmlFormatter = null;
            }
            
            return result;
        }

        // ===========================================

        public static string TrimTailLFs(string sHtmlString)
        {
            // Removes trailing line breaks, empty paragraphs, spaces, CRs and LFs in repeated
            // passes until a pass removes nothing. Each pass tries every tail once in a fixed
            // order, so a tail hidden behind another one needs a later pass. Example: "Hi<br>
            // \r\n" loses "\n" and "\r" in pass one, the space in pass two and "<br>" in pass
            // three; pass four finds nothing and "Hi" is returned. Null or empty input skips the
            // loop and comes back unchanged.
            bool bTrimmed = true;

            while (bTrimmed && !string.IsNullOrEmpty(sHtmlString))
            {
                // The first call assigns bTrimmed and the later ones OR into it, so a pass counts
                // as productive if any tail was removed. The tag tails compare case-insensitively,
                // so "<br/>" is also caught by "<BR/>".
                bTrimmed = TrimTailString(ref sHtmlString, "<BR/>", true);
                bTrimmed |= TrimTailString(ref sHtmlString, "<br>", true);
                bTrimmed |= TrimTailString(ref sHtmlString, "<br />", true);
                bTrimmed |= TrimTailString(ref sHtmlString, "<P/>", true);
                bTrimmed |= TrimTailString(ref sHtmlString, "<p></p>", true);
                bTrimmed |= TrimTailString(ref sHtmlString, "<p />", true);
                bTrimmed |= TrimTailString(ref sHtmlString, " ", false);
                bTrimmed |= TrimTailString(ref sHtmlString, "\n", false);
                bTrimmed |= TrimTailString(ref sHtmlString, "\r", false);
                bTrimmed |= TrimTailString(ref sHtmlString, "\r", false);
            }

            return sHtmlString;
        }

        /// <summary>
        /// Both fragments go through ConvertToHtmlText and are then compared ordinally. Example:
        /// "a&lt;BR/&gt;\r\nb" and "a&lt;br /&gt;b" both become "a&lt;br" + U+00A0 + "/&gt;b" and
        /// compare equal. The entity "&amp;nbsp;" is not decoded, so it does not equal a literal
        /// space. A null argument throws from Regex.Replace.
        /// </summary>
        public static bool CompareHTMLtexts(string text1, string text2)
        {
            return ConvertToHtmlText(text1).Equals(ConvertToHtmlText(text2));
        }

        /// <summary>
        /// Worked example: the numbered begin marker + "\r\t(#)\tA" + the numbered end marker
        /// becomes "&lt;ol&gt;&lt;li&gt;A&lt;/li&gt;&lt;/ol&gt;", and "x\r\ny\tz" becomes "x&lt;br
        /// /&gt;y&amp;nbsp;&amp;nbsp;&amp;nbsp;z". "\r\n" is replaced before a lone "\r" or "\n",
        /// so a CRLF pair gives one break, not two. A null text is caught and logged inside the
        /// list conversion, which returns null, and the first Replace then throws.
        /// </summary>
        public static string TextToHtml(string text)
        {
            // The list markers are converted first because they are made of CR and tab characters.
            // The line-break and tab replacements below would otherwise turn them into "<br />"
            // and "&nbsp;" before they could be recognised. Numbered lists are converted before
            // bullet lists.
            return ConvertTextBulletListsToHtmlLists(ConvertTextNumberedListsToHtmlLists(text))
                .Replace("\r\n", "<br />")
                .Replace("\r", "<br />")
                .Replace("\n", "<br />")
                .Replace("\t", "&nbsp;&nbsp;&nbsp;");
        }

        /// <summary>
        /// Returns the text between the first "&lt;body&gt;" and the following "&lt;/body&gt;",
        /// both found case-insensitively; the 6 used below is the length of "&lt;body&gt;".
        /// Example: "&lt;html&gt;&lt;body&gt;Hi&lt;/body&gt;&lt;/html&gt;" gives npos1 6 and nPos2
        /// 14, so Substring(12, 2) returns "Hi". Only a bare "&lt;body&gt;" is found: a body tag
        /// with attributes is not matched, and the whole file comes back.
        /// </summary>
        public static string LoadBodyFromHtmlFile(string fileName)
        {
            try
            {
                string sContents = System.IO.File.ReadAllText(fileName);
                int npos1 = sContents.IndexOf("<body>", 0, StringComparison.InvariantCultureIgnoreCase);

                if (npos1 < 0)
                {
                    return sContents;
                }
                else
                {
                    int nPos2 = sContents.IndexOf("</body>", npos1, StringComparison.InvariantCultureIgnoreCase);
                    // IndexOf returns -1 when "</body>" is missing, which is below npos1, so
                    // everything after "<body>" is returned.
                    if (nPos2 < npos1)
                    {
                        return sContents.Substring(npos1 + 6);
                    }
                    else
                    {
                        return sContents.Substring(npos1 + 6, nPos2 - npos1 - 6);
                    }
                }

            }
            catch
            {
                // Any failure, such as a missing or unreadable file, yields an empty string, the
                // same value an empty body gives.
                return string.Empty;
            }
        }

        // ===========================================

        private static string ConvertHtmlListsToTextLists(string result)
        {
            // Scans left to right for the earliest of six tag starts and rewrites ol, ul and their
            // li tags into the text list markers. The only state it keeps is the type of the most
            // recently opened list. Example: "<ol><li>A</li></ol>" becomes the numbered begin
            // marker, the numbered item marker, "A</li>" and the numbered end marker; the leftover
            // "</li>" is removed later by RemoveAllTagElements.
            try
            {
                string[] htmlSnippets = new string[] { "<ol", "<ul", "<li" };
                string[] htmlEndSnippets = new string[] { "</ol", "</ul", "</li" };

                // Slots 0 to 2 hold the next position of each opening snippet and slots 3 to 5 the
                // matching closing snippet, so slot i + 3 closes slot i; -1 means not found from p
                // on.
                int[] liststring_positions = new int[2 * htmlSnippets.Length];
                int p = 0;
                int lastlisttype = -1;
                int firstsnippet;
                do
                {
                    for (int i = 0; i < htmlSnippets.Length; i++)
                    {
                        // Both searches start at p and ignore case, so "<OL>" and "<Li" match as
                        // well.
                        liststring_positions[i] = result.IndexOf(htmlSnippets[i], p, StringComparison.CurrentCultureIgnoreCase);
                        liststring_positions[htmlSnippets.Length + i] = result.IndexOf(htmlEndSnippets[i], p, StringComparison.CurrentCultureIgnoreCase);
                    }

                    // Picks the slot with the smallest non-negative position; when none of the six
                    // snippets is found it stays -1, and the do-while ends.
                    firstsnippet = -1;
                    for (int j = 0; j < liststring_positions.Length; j++)
                    {
                        if (liststring_positions[j] >= 0)
                        {
                            if (firstsnippet < 0)
                            {
                                firstsnippet = j;
                            }
                            else
                            {
                                if (firstsnippet >= liststring_positions.Length || liststring_positions[j] < liststring_positions[firstsnippet])
                                {
                                    firstsnippet = j;
                                }
                            }
                        }
                    }

                    if (firstsnippet >= 0)
                    {
                        p = liststring_positions[firstsnippet];
                        // An opening ol or ul records its list type so that the next <li> becomes
                        // the matching item marker. Any closing list tag clears the type, so an
                        // <li> after it stays unchanged until another ol or ul opens. Those
                        // leftovers and all "</li" snippets (slot 5, default) are left in place;
                        // StripHTML's <li> replacement and RemoveAllTagElements deal with them later.
                        switch (firstsnippet)
                        {
                            case 0:
                                // Remembers numbered (0) or bullet (1) so that the following <li>
                                // gets the matching item marker; ReplaceHtmlTag removes the whole
                                // tag up to its '>', attributes included.
                                lastlisttype = firstsnippet;
                                result = ReplaceHtmlTag(result, p, STR_NUMBERLIST_BEGIN);
                                break;
                            case 1:
                                lastlisttype = firstsnippet;
                                result = ReplaceHtmlTag(result, p, STR_BULLETLIST_BEGIN);
                                break;

                            case 3:
                                lastlisttype = -1;
                                result = ReplaceHtmlTag(result, p, STR_NUMBERLIST_END);
                                break;
                            case 4:
                                lastlisttype = -1;
                                result = ReplaceHtmlTag(result, p, STR_BULLETLIST_END);
                                break;
                            case 2:
                                string newtext = string.Empty;
                                // A lastlisttype of -1 means no list is open, so newtext stays
                                // empty and the <li> is left in the text.
                                switch (lastlisttype)
                                {
                                    case 0:
                                        newtext = STR_NUMBERLIST_ITEM;
                                        break;
                                    case 1:
                                        newtext = STR_BULLETLIST_ITEM;
                                        break;
                                    default: break;
                                }
                                if (!string.IsNullOrEmpty(newtext))
                                {
                                    result = ReplaceHtmlTag(result, p, newtext);
                                }
                                break;
                            default:
                                break;
                        }

                        // Resumes the search just after the snippet's original start. The inserted
                        // markers contain no '<', so landing inside one cannot match a snippet,
                        // and a skipped "</li" or unconverted "<li" is passed because p moves by
                        // the snippet's length. Each round therefore moves p forward, and the loop
                        // ends.
                        p = liststring_positions[firstsnippet] + (firstsnippet < htmlSnippets.Length ? htmlSnippets[firstsnippet].Length : htmlEndSnippets[firstsnippet - htmlSnippets.Length].Length);
                    }

                } while (firstsnippet >= 0 && firstsnippet < liststring_positions.Length);
            }
            catch (Exception ex)
            {
                // result is reassigned after every tag, so on an exception the returned text
                // carries the conversions done so far and the rest unchanged.
                log.Error("HtmlStringTools.ConvertHtmlListsToTextLists() failed!", ex);
            }

            return result;
        }

        /// <summary>
        /// Both wrappers pass the markers in begin, end, item order and the tags in open list,
        /// close list, open item, close item order, the layout that ConvertTextListsToHtmlLists
        /// indexes by. TextToHtml runs the numbered pass first, and each pass handles only its own
        /// three markers.
        /// </summary>
        private static string ConvertTextNumberedListsToHtmlLists(string result)
        {
            return ConvertTextListsToHtmlLists(result, new string[] { STR_NUMBERLIST_BEGIN, STR_NUMBERLIST_END, STR_NUMBERLIST_ITEM }, new string[] { "<ol>", "</ol>", "<li>", "</li>" });
        }
        private static string ConvertTextBulletListsToHtmlLists(string result)
        {
            return ConvertTextListsToHtmlLists(result, new string[] { STR_BULLETLIST_BEGIN, STR_BULLETLIST_END, STR_BULLETLIST_ITEM }, new string[] { "<ul>", "</ul>", "<li>", "</li>" });
        }

        /// <summary>
        /// Turns one kind of text list marker back into tags by repeatedly finding the earliest
        /// remaining marker from p and replacing it in place. inlist tracks whether a begin has
        /// been seen without its end. firstitemdone is true while no li has been opened in the
        /// current list, and it decides whether an item or an end must first close the open li.
        /// Trace: begin, item "A", item "B", end produce "&lt;ol&gt;", "&lt;li&gt;A",
        /// "&lt;/li&gt;&lt;li&gt;B" and "&lt;/li&gt;&lt;/ol&gt;", that is
        /// "&lt;ol&gt;&lt;li&gt;A&lt;/li&gt;&lt;li&gt;B&lt;/li&gt;&lt;/ol&gt;".
        /// </summary>
        private static string ConvertTextListsToHtmlLists(string result, string[] snippets, string[] tags)
        {
            try
            {
                int[] liststring_positions = new int[snippets.Length];
                int p = 0;
                int firstsnippet = -1;
                bool inlist = false;
                bool firstitemdone = true;
                do
                {
                    for (int i = 0; i < snippets.Length; i++)
                    {
                        liststring_positions[i] = result.IndexOf(snippets[i], p, StringComparison.CurrentCultureIgnoreCase);
                    }

                    firstsnippet = -1;
                    for (int j = 0; j < liststring_positions.Length; j++)
                    {
                        if (liststring_positions[j] >= 0)
                        {
                            if (firstsnippet < 0)
                            {
                                firstsnippet = j;
                            }
                            else
                            {
                                if (firstsnippet >= liststring_positions.Length || liststring_positions[j] < liststring_positions[firstsnippet])
                                {
                                    firstsnippet = j;
                                }
                            }
                        }
                    }

                    if (firstsnippet >= 0)
                    {
                        // p stays at the match because cases 0, 1 and an in-list 2 replace the
                        // marker with text that contains no marker, so the next search starts at
                        // the inserted text and still moves past it.
                        p = liststring_positions[firstsnippet];
                        switch (firstsnippet)
                        {
                            case 0:
                                if (!inlist)
                                {
                                    // snippets and tags share indexes 0-2 (begin, end, item).
                                    // tags[3] is the closing item tag used in cases 1 and 2.
                                    result = ReplaceTextAt(result, p, snippets[firstsnippet], tags[firstsnippet]);
                                    inlist = true;
                                    firstitemdone = true;
                                }
                                else
                                {
                                    // A begin inside an open list is removed without output; the
                                    // list then closes at the first end marker that follows.
                                    result = ReplaceTextAt(result, p, snippets[firstsnippet], string.Empty);
                                }
                                break;

                            case 1:
                                if (inlist)
                                {
                                    if (firstitemdone)
                                    {
                                        result = ReplaceTextAt(result, p, snippets[firstsnippet], tags[firstsnippet]);
                                    }
                                    else
                                    {
                                        // An li is open here, so it is closed before the list:
                                        // tags[3] + tags[1] gives "</li></ol>" or "</li></ul>".
                                        result = ReplaceTextAt(result, p, snippets[firstsnippet], tags[tags.Length - 1] + tags[firstsnippet]);
                                    }

                                    inlist = false;
                                    firstitemdone = true;
                                }
                                else
                                {
                                    // An end marker without an open list is removed.
                                    result = ReplaceTextAt(result, p, snippets[firstsnippet], string.Empty);
                                }
                                break;

                            case 2:
                                if (inlist)
                                {
                                    if (firstitemdone)
                                    {
                                        result = ReplaceTextAt(result, p, snippets[firstsnippet], tags[firstsnippet]);
                                    }
                                    else
                                    {
                                        // Closes the previous li before opening the next, giving
                                        // "</li><li>".
                                        result = ReplaceTextAt(result, p, snippets[firstsnippet], tags[tags.Length - 1] + tags[firstsnippet]);
                                    }

                                    // From here on an li is open and must be closed by the next
                                    // item or by the end marker.
                                    firstitemdone = false;
                                }
                                else
                                {
                                    // Outside a list the marker stays as it is, and the search
                                    // goes on after it.
                                    p += snippets[firstsnippet].Length;
                                }
                                break;
                            default:
                                break;
                        }

                    }

                } while (firstsnippet >= 0 && firstsnippet < liststring_positions.Length);
            }
            catch (Exception ex)
            {
                // As in ConvertHtmlListsToTextLists, the partly converted text is returned after
                // logging.
                log.Error("HtmlStringTools.ConvertTextListsToHtmlLists() failed!", ex);
            }

            return result;
        }

        public static string ConvertAbsoluteToRelativeImagePaths(string source, string pathStart)
        {
            string result = source;
            int nIMG_pos = result.IndexOf("<img", 0);
            try
            {
                while (nIMG_pos > -1)
                {
                    int nEndPos = result.IndexOf(">", nIMG_pos);
                    // nEndPos is the first '>' after the tag start; a pathStart found beyond it
                    // belongs to later markup and is ignored for this tag.
                    int nPath_pos = result.IndexOf(pathStart, nIMG_pos);
                    if (nPath_pos < nEndPos && nPath_pos > -1)
                    {
                        int nSRC_pos = result.IndexOf("src=", nIMG_pos);
                        if (nSRC_pos > -1 && nSRC_pos < nEndPos)
                        {
                            string tagstartString = result.Substring(0, nSRC_pos + 5);// up to and including 'src="'
                            string pathString = result.Substring(nPath_pos); // from image path to end of string

                            // Everything from the quote up to pathStart is dropped and the rest of
                            // the document follows unchanged, so positions shift, and the next
                            // search restarts from nIMG_pos + 1 in the new text.
                            result = tagstartString + pathString;
                            nIMG_pos = result.IndexOf("<img", nIMG_pos + 1);
                            continue;
                        }
                    }
                    nIMG_pos = result.IndexOf("<img", nIMG_pos + 1);
                }
            }
            catch
            {
                // Any exception discards all rewrites, including those already made to earlier
                // tags, and returns the source as passed.
                result = source;
            }

            return result;
        }

        // *****************************************
        private static string ReplaceHtmlTag(string text, int startpos, string newtext)
        {
            // Replaces everything from startpos through the next '>' with newtext. Example: "a<ol
            // type=1>b" with startpos 1 and newtext "X" gives "aXb". With no '>' left, the rest of
            // the text from startpos is dropped and newtext ends the string.
            int oldTextEndingPosition = text.IndexOf(">", startpos);
            if (oldTextEndingPosition == -1)
            {
                return text.Substring(0, startpos) + newtext;
            }
            else
            {
                return text.Substring(0, startpos) + newtext + text.Substring(oldTextEndingPosition + 1);
            }
        }

        private static string ReplaceTextAt(string text, int startpos, string oldtext, string newtext)
        {
            // Replaces oldtext.Length characters at startpos without checking that they equal
            // oldtext, so callers must pass a position where oldtext was found. If the span would
            // run past the end, the text is cut at startpos and newtext is appended.
            int oldTextEndingPosition = startpos + oldtext.Length;
            if (oldTextEndingPosition > text.Length)
            {
                return text.Substring(0, startpos) + newtext;
            }
            else
            {
                return text.Substring(0, startpos) + newtext + text.Substring(oldTextEndingPosition);
            }
        }

        /// <summary>
        /// Removes one copy of sTail from the end of s and reports whether it did; s is passed by
        /// ref, so TrimTailLFs sees the shortened string. A null or empty s or sTail returns false
        /// and leaves s unchanged.
        /// </summary>
        private static bool TrimTailString(ref string s, string sTail, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(s))
            { return false; }
            if (string.IsNullOrEmpty(sTail))
            { return false; }

            int nTailPos = s.LastIndexOf(sTail, s.Length, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
            // LastIndexOf can also find sTail earlier in the string; only a match that ends at the
            // last character counts. Example: s "a<br>b<br>" with "<br>" gives 6, which equals 10
            // - 4, so "a<br>b" remains.
            if (nTailPos >= 0 && nTailPos == (s.Length - sTail.Length))
            {
                s = s.Substring(0, nTailPos);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Normalises HTML for CompareHTMLtexts: "&lt;BR/&gt;", "&lt; br /&gt;" and similar forms
        /// become "&lt;br /&gt;", CR, LF and tab disappear, and every space becomes U+00A0. The br
        /// pattern needs the '/', so "&lt;br&gt;" stays as written.
        /// </summary>
        private static string ConvertToHtmlText(string text)
        {
            text = System.Text.RegularExpressions.Regex.Replace(text, "<( )*br( )*/>", "<br />", RegexOptions.IgnoreCase);
            text = text.Replace("\r", "");
            text = text.Replace("\n", "");
            text = text.Replace("\t", "");
            text = text.Replace(' ', '\u00A0');
            return text;
        }

        // This function removes unwanted HTML tags and invalide CR and LF chars from HTML text
        private static string StripHTML(string source, bool stripPageTags, bool stripTags, bool stripText)
        {
            // Works in stages on one string: whitespace flattening always runs, followed by
            // optional page-level removal and tag-to-text mapping, then either the text stage or
            // TextToHtml. Lists must become markers before RemoveAllTagElements drops every tag,
            // and entities are decoded only in the text stage, after any tag removal, so a decoded
            // "&lt;" is not taken for a tag. On any exception the error is logged and the
            // untouched source is returned, so a null source comes back as null.
            try
            {
                string result = source;

                // Replace  CR's and LF's with space and Tab with string.Empty
                result = result.Replace("\r", " ");
                // Later CRs and tabs therefore come only from tags, list markers or decoded
                // entities. It also lets the head, script and style patterns match across former
                // lines, since '.' in those regexes does not match '\n'.
                result = result.Replace("\n", " ");
                result = result.Replace("\t", string.Empty);
                // Example: "a\r\n\tb  c" becomes "a  b  c" after the replacements and "a b c"
                // after this call.
                result = FixRepeatingSpaces(result);

                // Page tags -> Remove whole xml element node
                if (stripPageTags)
                {
                    // Removes processing instructions such as "<?xml ... ?>" up to their first
                    // '>'.
                    result = Regex.Replace(result, "<( )*\\?([^>])*>", string.Empty, RegexOptions.IgnoreCase);
                    // Removes opening and closing tags with a namespace prefix, such as "<o:p>"
                    // and "</o:p>", while keeping their content.
                    result = Regex.Replace(result, "<( )*[A-Z]*:[^>]*>", string.Empty, RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "<( )*/[A-Z]*:[^>]*>", string.Empty, RegexOptions.IgnoreCase);

                    // head and script are removed together with their content, unlike most tags,
                    // whose text survives RemoveAllTagElements.
                    result = RemoveHeadTagElement(result);
                    result = RemoveScriptTagElements(result);
                }

                // Tags
                if (stripTags)
                {
                    // Style blocks are dropped with their content before RemoveAllTagElements,
                    // which would otherwise keep the CSS as text.
                    result = RemoveStyleTagElements(result);
                    // Each cell start becomes one tab, so "<tr><td>a</td><td>b</td></tr>" ends as
                    // CR, CR, tab, "a", tab, "b" once the row tag is mapped and the remaining tags
                    // are removed.
                    result = ReplaceTdTagElements(result);
                    // Runs before the generic <li> replacement so that items inside ol and ul get
                    // the typed markers, and before RemoveAllTagElements, which would drop the
                    // list tags.
                    result = ConvertHtmlListsToTextLists(result);
                    // Catches each bare <li> the list conversion left, such as one after a nested
                    // list has closed. "\r\t(o)" lacks the trailing tab of STR_BULLETLIST_ITEM, so
                    // TextToHtml does not rebuild it as a list item unless a tab follows.
                    result = Regex.Replace(result, "<( )*li( )*>", "\r\t(o)", RegexOptions.IgnoreCase);
                    result = ReplaceTrDivTagElements(result);
                    result = ReplaceBrTagElements(result);
                    result = ReplacePTagElements(result);
                    // Entities are still encoded at this point. They are decoded only by
                    // HtmlDecode in the text step.
                    result = RemoveAllTagElements(result);
                }

                // Texts
                if (stripText)
                {
                    // When tags were not stripped, br and p still have to become line breaks here.
                    // When they were, this has already happened in the tag step.
                    if (!stripTags)
                    {
                        // Without the tag stage, br and p are the only tags mapped to CRs here;
                        // all other markup stays in the result.
                        result = ReplaceBrTagElements(result);
                    }

                    if (!stripTags)
                    {
                        result = ReplacePTagElements(result);
                    }

                    // Entities turn into characters here, such as "&amp;" into "&" and "&nbsp;"
                    // into U+00A0, which the space-only patterns below do not touch.
                    result = HtmlDecode(result);
                    // CR and LF in the source were already turned into spaces, so any LF here
                    // comes from a decoded entity; it becomes a CR so that the patterns below,
                    // which look only at CR, also handle it.
                    result = result.Replace("\n", "\r");
                    // The list markers are made of CR, tab and space, so they are swapped for
                    // placeholders during the cleanup below and put back after it; TextToHtml can
                    // then rebuild the lists.
                    string[] markers = new string[] { STR_NUMBERLIST_BEGIN, STR_BULLETLIST_BEGIN, STR_NUMBERLIST_ITEM, STR_BULLETLIST_ITEM, STR_NUMBERLIST_END, STR_BULLETLIST_END };
                    for (int m = 0; m < markers.Length; m++)
                    {
                        // Each marker becomes U+0001, its index and U+0001, so index 3 becomes
                        // U+0001 "3" U+0001. Without this, the tab-spaces-tab rule would shrink
                        // STR_NUMBERLIST_BEGIN, which contains tab, space, tab, and the marker
                        // could no longer be found. Indexes 0 to 5 are single digits, so no
                        // placeholder contains another.
                        result = result.Replace(markers[m], "\u0001" + m + "\u0001");
                    }
                    // Spaces alone between two CRs, two tabs, or a tab and a CR in either order
                    // are removed, so "\r   \r" becomes "\r\r".
                    result = Regex.Replace(result, "(\r)( )+(\r)", "\r\r", RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "(\t)( )+(\t)", "\t\t", RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "(\t)( )+(\r)", "\t\r", RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "(\r)( )+(\t)", "\r\t", RegexOptions.IgnoreCase);
                    // A line made only of tabs is dropped, and a run of tabs right after a CR is
                    // reduced to one tab.
                    result = Regex.Replace(result, "(\r)(\t)+(\r)", "\r\r", RegexOptions.IgnoreCase);
                    result = Regex.Replace(result, "(\r)(\t)+", "\r\t", RegexOptions.IgnoreCase);

                    // Reduce repeated CRs and tabs: CR runs end at 2 and tab runs at 4.
                    result = Regex.Replace(result, "\r{3,}", "\r\r");
                    // Example: "A\r  \r\r\r\tB" becomes "A\r\r\r\r\tB" after the spaces rule and
                    // "A\r\r\tB" after the CR cap.
                    result = Regex.Replace(result, "\t{5,}", "\t\t\t\t");

                    for (int m = 0; m < markers.Length; m++)
                    {
                        // Restores the markers by the same indexes; no cleanup runs afterwards, so
                        // they reach the caller whole.
                        result = result.Replace("\u0001" + m + "\u0001", markers[m]);
                    }

                }
                else
                {
                    // Tags mode: the flattened text goes back through TextToHtml, so the markup of
                    // the output comes from there: list tags, <br /> for each CR and three &nbsp;
                    // for each tab. Entities left encoded by RemoveAllTagElements stay encoded.
                    result = TextToHtml(result);
                }

                return result;
            }
            catch (Exception ex)
            {
                // The source, not the partly processed text, is returned after logging.
                log.Error("HtmlStringTools.StripHTML() failed!", ex);
                return source;
            }

        }

        // <summary>
        // Replace 'repeating spaces' with a single space
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string FixRepeatingSpaces(string input)
        {
            // Only the space character is collapsed; tabs, CRs and non-breaking spaces are left
            // alone. Null or empty input returns an empty string before Regex.Replace is reached.
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            string result = Regex.Replace(input, "( )+", " "); // Remove repeating spaces

            return result;
        }

        // <summary>
        // Remove head tag element
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string RemoveHeadTagElement(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // The open and close tags are first rewritten to the bare forms "<head>" and
            // "</head>", without attributes or inner spaces, so the removal pattern needs to match
            // only one spelling.
            string result = Regex.Replace(input, "<( )*head([^>])*>", "<head>", RegexOptions.IgnoreCase); // Normalize <head ...>
            result = Regex.Replace(result, "(<( )*(/)( )*head( )*>)", "</head>", RegexOptions.IgnoreCase); // Normalize </head ...>
            // The pattern is lazy, so with several head, script or style blocks each one is
            // removed on its own and the text between the blocks stays.
            result = Regex.Replace(result, "(<head>).*?(</head>)", string.Empty, RegexOptions.IgnoreCase);

            return result;
        }

        // <summary>
        // Remove Script tag element from strings
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string RemoveScriptTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            string result = Regex.Replace(input, "<( )*script([^>])*>", "<script>", RegexOptions.IgnoreCase); // Normalize <script ...>
            result = Regex.Replace(result, "(<( )*(/)( )*script( )*>)", "</script>", RegexOptions.IgnoreCase); // Normalize </script ...>
            // Same three steps as RemoveHeadTagElement. Without RegexOptions.Singleline, '.' does
            // not cross a '\n', so a script spanning lines is removed only when the newlines were
            // already replaced, as StripHTML does first.
            result = Regex.Replace(result, "(<script>).*?(</script>)", string.Empty, RegexOptions.IgnoreCase);

            return result;
        }

        // <summary>
        // Remove Style tag element from strings
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string RemoveStyleTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            string result = Regex.Replace(input, "<( )*style([^>])*>", "<style>", RegexOptions.IgnoreCase); // Normalize <style ...>
            result = Regex.Replace(result, "(<( )*(/)( )*style( )*>)", "</style>", RegexOptions.IgnoreCase); // Normalize </style ...>
            // Same normalise-then-remove steps for style blocks, with the same newline limit on
            // '.'.
            result = Regex.Replace(result, "(<style>).*?(</style>)", string.Empty, RegexOptions.IgnoreCase);

            return result;

        }
        // <summary>
        // Replace P tag elements with 2 CRs
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string ReplacePTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // Only opening p tags match, attributes included; "</p>" is left for
            // RemoveAllTagElements. Example: "<p>a</p><p>b</p>" becomes "\r\ra</p>\r\rb</p>".
            string result = Regex.Replace(input, "<( )*p([^>])*>", "\r\r", RegexOptions.IgnoreCase);
            return result;

        }

        // <summary>
        // Replace BR tag elements with CR
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string ReplaceBrTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // The first pattern takes "<br>" and "< br >", the second the self-closing "<br/>" and
            // "<br />"; a br tag with attributes matches neither.
            string result = Regex.Replace(input, "<( )*br( )*>", "\r", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, "<( )*br( )*/( )*>", "\r", RegexOptions.IgnoreCase);
            return result;

        }

        // <summary>
        // Replace TD tag elements with tab
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string ReplaceTdTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // Only opening cell tags, with any attributes, become a tab; closing tags remain for
            // RemoveAllTagElements.
            string result = Regex.Replace(input, "<( )*td([^>])*>", "\t", RegexOptions.IgnoreCase);
            return result;

        }

        // <summary>
        // Replace TR and DIV tag elements with 2 CRs
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        internal static string ReplaceTrDivTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // Table rows and divs become paragraph breaks of two CRs, and cells become tabs in
            // ReplaceTdTagElements.
            string result = Regex.Replace(input, "<( )*tr([^>])*>", "\r\r", RegexOptions.IgnoreCase);
            // Nested divs add two CRs each, so runs grow; the text stage later caps runs of CRs at
            // two.
            result = Regex.Replace(result, "<( )*div([^>])*>", "\r\r", RegexOptions.IgnoreCase);
            return result;

        }
        // <summary>
        // Encode HTML special characters, e.g. ["<" : "&lt;"], [">" : "&gt;"] and ["&" : "&amp;"]
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Encoded text</returns>
        public static string HtmlEncode(string input)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(input))
            {
                // HttpUtility.HtmlEncode escapes markup characters such as '<', '>', '&' and '"';
                // HtmlEncodeNamed depends on the exact strings it produces.
                result = System.Web.HttpUtility.HtmlEncode(input); //Replace "<" with "&lt;" etc..
            }

            return result;
        }

        // <summary>
        // Decodes stripped HTML
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Decoded text</returns>
        public static string HtmlDecode(string input)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(input))
            {
                // Null or empty input gives an empty string, not null, which is what StripHTML
                // passes on as its text result.
                result = System.Web.HttpUtility.HtmlDecode(input); // Replace "&lt;" with "<" etc..
            }

            return result;
        }

        // <summary>
        // Remove all tags, leave content (clean up HTML input text)
        // </summary>
        // <param name="input">Input text</param>
        // <returns>Cleaned up text</returns>
        public static string RemoveAllTagElements(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // HtmlAgilityPack parses the fragment leniently, and InnerText concatenates the text
            // of every node, so tags disappear while their text, including the CRs, tabs and
            // markers written earlier, is kept.
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(input);

            return htmlDoc.DocumentNode.InnerText;
        }

        /// <summary>
        /// Builds the result one character at a time by string concatenation, using HtmlEncode and
        /// the DefinedEntities map in the way the comment inside the loop describes.
        /// </summary>
        public static string HtmlEncodeNamed(string input)
        {
            string result = string.Empty;
            foreach (char ch in input.ToCharArray())
            {
                // Each character is encoded on its own. When that encoding equals a key in
                // DefinedEntities the named form is emitted, e.g. 'é' gives "&#233;", which is
                // found, and "&eacute;" is emitted. When the encoding is already one of its named
                // forms, e.g. "&lt;" for '<', that form is emitted. Every other character is
                // copied unchanged. A null input throws.
                string encoded = HtmlEncode(ch.ToString());
                if (DefinedEntities.ContainsKey(encoded))
                {
                    result += DefinedEntities[encoded].ToString();
                }
                else if (DefinedEntities.ContainsValue(encoded))
                {
                    result += encoded;
                }
                else
                {
                    result += ch.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Backing field for DefinedEntities; it is null until the property first builds the map,
        /// and the same dictionary is reused by every later call.
        /// </summary>
        private static Dictionary<string, string> _definedEntities = null;
        private static Dictionary<string, string> DefinedEntities
        {
            get
            {
                // Built on first access with one Add per entry; a repeated key would make Add
                // throw, so every key must stay unique. Keys are decimal character references in
                // the form HtmlEncode produces, and values are named entities; HtmlEncodeNamed
                // looks the map up both by key and by value.
                if (_definedEntities == null)
                {
                    //Named entites
                    _definedEntities = new Dictionary<string, string>();
                    _definedEntities.Add("&#160;", "&nbsp;");
                    _definedEntities.Add("&#161;", "&iexcl;");
                    _definedEntities.Add("&#162;", "&cent;");
                    _definedEntities.Add("&#163;", "&pound;");
                    _definedEntities.Add("&#164;", "&curren;");
                    _definedEntities.Add("&#165;", "&yen;");
                    _definedEntities.Add("&#166;", "&brvbar;");
                    _definedEntities.Add("&#167;", "&sect;");
                    _definedEntities.Add("&#168;", "&uml;");
                    _definedEntities.Add("&#169;", "&copy;");
                    _definedEntities.Add("&#170;", "&ordf;");
                    _definedEntities.Add("&#171;", "&laquo;");
                    _definedEntities.Add("&#172;", "&not;");
                    _definedEntities.Add("&#173;", "&shy;");
                    _definedEntities.Add("&#174;", "&reg;");
                    _definedEntities.Add("&#175;", "&macr;");
                    _definedEntities.Add("&#176;", "&deg;");
                    _definedEntities.Add("&#177;", "&plusmn;");
                    _definedEntities.Add("&#178;", "&sup2;");
                    _definedEntities.Add("&#179;", "&sup3;");
                    _definedEntities.Add("&#180;", "&acute;");
                    _definedEntities.Add("&#181;", "&micro;");
                    _definedEntities.Add("&#182;", "&para;");
                    _definedEntities.Add("&#183;", "&middot;");
                    _definedEntities.Add("&#184;", "&cedil;");
                    _definedEntities.Add("&#185;", "&sup1;");
                    _definedEntities.Add("&#186;", "&ordm;");
                    _definedEntities.Add("&#187;", "&raquo;");
                    _definedEntities.Add("&#188;", "&frac14;");
                    _definedEntities.Add("&#189;", "&frac12;");
                    _definedEntities.Add("&#190;", "&frac34;");
                    _definedEntities.Add("&#191;", "&iquest;");
                    _definedEntities.Add("&#192;", "&Agrave;");
                    _definedEntities.Add("&#193;", "&Aacute;");
                    _definedEntities.Add("&#194;", "&Acirc;");
                    _definedEntities.Add("&#195;", "&Atilde;");
                    _definedEntities.Add("&#196;", "&Auml;");
                    _definedEntities.Add("&#197;", "&Aring;");
                    _definedEntities.Add("&#198;", "&AElig;");
                    _definedEntities.Add("&#199;", "&Ccedil;");
                    _definedEntities.Add("&#200;", "&Egrave;");
                    _definedEntities.Add("&#201;", "&Eacute;");
                    _definedEntities.Add("&#202;", "&Ecirc;");
                    _definedEntities.Add("&#203;", "&Euml;");
                    _definedEntities.Add("&#204;", "&Igrave;");
                    _definedEntities.Add("&#205;", "&Iacute;");
                    _definedEntities.Add("&#206;", "&Icirc;");
                    _definedEntities.Add("&#207;", "&Iuml;");
                    _definedEntities.Add("&#208;", "&ETH;");
                    _definedEntities.Add("&#209;", "&Ntilde;");
                    _definedEntities.Add("&#210;", "&Ograve;");
                    _definedEntities.Add("&#211;", "&Oacute;");
                    _definedEntities.Add("&#212;", "&Ocirc;");
                    _definedEntities.Add("&#213;", "&Otilde;");
                    _definedEntities.Add("&#214;", "&Ouml;");
                    _definedEntities.Add("&#215;", "&times;");
                    _definedEntities.Add("&#216;", "&Oslash;");
                    _definedEntities.Add("&#217;", "&Ugrave;");
                    _definedEntities.Add("&#218;", "&Uacute;");
                    _definedEntities.Add("&#219;", "&Ucirc;");
                    _definedEntities.Add("&#220;", "&Uuml;");
                    _definedEntities.Add("&#221;", "&Yacute;");
                    _definedEntities.Add("&#222;", "&THORN;");
                    _definedEntities.Add("&#223;", "&szlig;");
                    _definedEntities.Add("&#224;", "&agrave;");
                    _definedEntities.Add("&#225;", "&aacute;");
                    _definedEntities.Add("&#226;", "&acirc;");
                    _definedEntities.Add("&#227;", "&atilde;");
                    _definedEntities.Add("&#228;", "&auml;");
                    _definedEntities.Add("&#229;", "&aring;");
                    _definedEntities.Add("&#230;", "&aelig;");
                    _definedEntities.Add("&#231;", "&ccedil;");
                    _definedEntities.Add("&#232;", "&egrave;");
                    _definedEntities.Add("&#233;", "&eacute;");
                    _definedEntities.Add("&#234;", "&ecirc;");
                    _definedEntities.Add("&#235;", "&euml;");
                    _definedEntities.Add("&#236;", "&igrave;");
                    _definedEntities.Add("&#237;", "&iacute;");
                    _definedEntities.Add("&#238;", "&icirc;");
                    _definedEntities.Add("&#239;", "&iuml;");
                    _definedEntities.Add("&#240;", "&eth;");
                    _definedEntities.Add("&#241;", "&ntilde;");
                    _definedEntities.Add("&#242;", "&ograve;");
                    _definedEntities.Add("&#243;", "&oacute;");
                    _definedEntities.Add("&#244;", "&ocirc;");
                    _definedEntities.Add("&#245;", "&otilde;");
                    _definedEntities.Add("&#246;", "&ouml;");
                    _definedEntities.Add("&#247;", "&divide;");
                    _definedEntities.Add("&#248;", "&oslash;");
                    _definedEntities.Add("&#249;", "&ugrave;");
                    _definedEntities.Add("&#250;", "&uacute;");
                    _definedEntities.Add("&#251;", "&ucirc;");
                    _definedEntities.Add("&#252;", "&uuml;");
                    _definedEntities.Add("&#253;", "&yacute;");
                    _definedEntities.Add("&#254;", "&thorn;");
                    _definedEntities.Add("&#255;", "&yuml;");
                    _definedEntities.Add("&#402;", "&fnof;");
                    _definedEntities.Add("&#913;", "&Alpha;");
                    _definedEntities.Add("&#914;", "&Beta;");
                    _definedEntities.Add("&#915;", "&Gamma;");
                    _definedEntities.Add("&#916;", "&Delta;");
                    _definedEntities.Add("&#917;", "&Epsilon;");
                    _definedEntities.Add("&#918;", "&Zeta;");
                    _definedEntities.Add("&#919;", "&Eta;");
                    _definedEntities.Add("&#920;", "&Theta;");
                    _definedEntities.Add("&#921;", "&Iota;");
                    _definedEntities.Add("&#922;", "&Kappa;");
                    _definedEntities.Add("&#923;", "&Lambda;");
                    _definedEntities.Add("&#924;", "&Mu;");
                    _definedEntities.Add("&#925;", "&Nu;");
                    _definedEntities.Add("&#926;", "&Xi;");
                    _definedEntities.Add("&#927;", "&Omicron;");
                    _definedEntities.Add("&#928;", "&Pi;");
                    _definedEntities.Add("&#929;", "&Rho;");
                    _definedEntities.Add("&#931;", "&Sigma;");
                    _definedEntities.Add("&#932;", "&Tau;");
                    _definedEntities.Add("&#933;", "&Upsi;");
                    _definedEntities.Add("&#934;", "&Phi;");
                    _definedEntities.Add("&#935;", "&Chi;");
                    _definedEntities.Add("&#936;", "&Psi;");
                    _definedEntities.Add("&#937;", "&Omega;");
                    _definedEntities.Add("&#945;", "&alpha;");
                    _definedEntities.Add("&#946;", "&beta;");
                    _definedEntities.Add("&#947;", "&gamma;");
                    _definedEntities.Add("&#948;", "&delta;");
                    _definedEntities.Add("&#949;", "&epsi;");
                    _definedEntities.Add("&#950;", "&zeta;");
                    _definedEntities.Add("&#951;", "&eta;");
                    _definedEntities.Add("&#952;", "&theta;");
                    _definedEntities.Add("&#953;", "&iota;");
                    _definedEntities.Add("&#954;", "&kappa;");
                    _definedEntities.Add("&#955;", "&lambda;");
                    _definedEntities.Add("&#956;", "&mu;");
                    _definedEntities.Add("&#957;", "&nu;");
                    _definedEntities.Add("&#958;", "&xi;");
                    _definedEntities.Add("&#959;", "&omicron;");
                    _definedEntities.Add("&#960;", "&pi;");
                    _definedEntities.Add("&#961;", "&rho;");
                    _definedEntities.Add("&#962;", "&sigmaf;");
                    _definedEntities.Add("&#963;", "&sigma;");
                    _definedEntities.Add("&#964;", "&tau;");
                    _definedEntities.Add("&#965;", "&upsi;");
                    _definedEntities.Add("&#966;", "&phi;");
                    _definedEntities.Add("&#967;", "&chi;");
                    _definedEntities.Add("&#968;", "&psi;");
                    _definedEntities.Add("&#969;", "&omega;");
                    _definedEntities.Add("&#977;", "&theta;");
                    _definedEntities.Add("&#978;", "&upsih;");
                    _definedEntities.Add("&#982;", "&piv;");
                    _definedEntities.Add("&#8226;", "&bull;");
                    _definedEntities.Add("&#8230;", "&hellip;");
                    _definedEntities.Add("&#8242;", "&prime;");
                    _definedEntities.Add("&#8243;", "&Prime;");
                    _definedEntities.Add("&#8254;", "&oline;");
                    _definedEntities.Add("&#8260;", "&frasl;");
                    _definedEntities.Add("&#8472;", "&weierp;");
                    _definedEntities.Add("&#8465;", "&image;");
                    _definedEntities.Add("&#8476;", "&real;");
                    _definedEntities.Add("&#8482;", "&trade;");
                    _definedEntities.Add("&#8501;", "&alefsym;");
                    _definedEntities.Add("&#8592;", "&larr;");
                    _definedEntities.Add("&#8593;", "&uarr;");
                    _definedEntities.Add("&#8594;", "&rarr;");
                    _definedEntities.Add("&#8595;", "&darr;");
                    _definedEntities.Add("&#8596;", "&harr;");
                    _definedEntities.Add("&#8629;", "&crarr;");
                    _definedEntities.Add("&#8656;", "&lArr;");
                    _definedEntities.Add("&#8657;", "&uArr;");
                    _definedEntities.Add("&#8658;", "&rArr;");
                    _definedEntities.Add("&#8659;", "&dArr;");
                    _definedEntities.Add("&#8660;", "&hArr;");
                    _definedEntities.Add("&#8704;", "&forall;");
                    _definedEntities.Add("&#8706;", "&part;");
                    _definedEntities.Add("&#8707;", "&exist;");
                    _definedEntities.Add("&#8709;", "&empty;");
                    _definedEntities.Add("&#8711;", "&nabla;");
                    _definedEntities.Add("&#8712;", "&isin;");
                    _definedEntities.Add("&#8713;", "&notin;");
                    _definedEntities.Add("&#8715;", "&ni;");
                    _definedEntities.Add("&#8719;", "&prod;");
                    _definedEntities.Add("&#8721;", "&sum;");
                    _definedEntities.Add("&#8722;", "&minus;");
                    _definedEntities.Add("&#8727;", "&lowast;");
                    _definedEntities.Add("&#8730;", "&radic;");
                    _definedEntities.Add("&#8733;", "&prop;");
                    _definedEntities.Add("&#8734;", "&infin;");
                    _definedEntities.Add("&#8736;", "&ang;");
                    _definedEntities.Add("&#8743;", "&and;");
                    _definedEntities.Add("&#8870;", "&or;");
                    _definedEntities.Add("&#8745;", "&cap;");
                    _definedEntities.Add("&#8746;", "&cup;");
                    _definedEntities.Add("&#8747;", "&int;");
                    _definedEntities.Add("&#8756;", "&there4;");
                    _definedEntities.Add("&#8764;", "&sim;");
                    _definedEntities.Add("&#8773;", "&cong;");
                    _definedEntities.Add("&#8776;", "&asymp;");
                    _definedEntities.Add("&#8800;", "&ne;");
                    _definedEntities.Add("&#8801;", "&equiv;");
                    _definedEntities.Add("&#8804;", "&le;");
                    _definedEntities.Add("&#8805;", "&ge;");
                    _definedEntities.Add("&#8834;", "&sub;");
                    _definedEntities.Add("&#8835;", "&sup;");
                    _definedEntities.Add("&#8836;", "&nsub;");
                    _definedEntities.Add("&#8838;", "&sube;");
                    _definedEntities.Add("&#8839;", "&supe;");
                    _definedEntities.Add("&#8853;", "&oplus;");
                    _definedEntities.Add("&#8855;", "&otimes;");
                    _definedEntities.Add("&#8869;", "&perp;");
                    _definedEntities.Add("&#8901;", "&sdot;");
                    _definedEntities.Add("&#8968;", "&lceil;");
                    _definedEntities.Add("&#8969;", "&rceil;");
                    _definedEntities.Add("&#8970;", "&lfloor;");
                    _definedEntities.Add("&#8971;", "&rfloor;");
                    _definedEntities.Add("&#9001;", "&lang;");
                    _definedEntities.Add("&#9674;", "&loz;");
                    _definedEntities.Add("&#9824;", "&spades;");
                    _definedEntities.Add("&#9827;", "&clubs;");
                    _definedEntities.Add("&#9829;", "&hearts;");
                    _definedEntities.Add("&#9830;", "&diams;");
                    _definedEntities.Add("&#34;", "&quot;");
                    _definedEntities.Add("&#38;", "&amp;");
                    _definedEntities.Add("&#60;", "&lt;");
                    _definedEntities.Add("&#62;", "&gt;");
                    _definedEntities.Add("&#338;", "&OElig;");
                    _definedEntities.Add("&#339;", "&oelig;");
                    _definedEntities.Add("&#352;", "&Scaron;");
                    _definedEntities.Add("&#353;", "&scaron;");
                    _definedEntities.Add("&#376;", "&Yuml;");
                    _definedEntities.Add("&#710;", "&circ;");
                    _definedEntities.Add("&#732;", "&tilde;");
                    _definedEntities.Add("&#8194;", "&ensp;");
                    _definedEntities.Add("&#8195;", "&emsp;");
                    _definedEntities.Add("&#8201;", "&thinsp;");
                    _definedEntities.Add("&#8204;", "&zwnj;");
                    _definedEntities.Add("&#8205;", "&zwj;");
                    _definedEntities.Add("&#8206;", "&lrm;");
                    _definedEntities.Add("&#8207;", "&rlm;");
                    _definedEntities.Add("&#8211;", "&ndash;");
                    _definedEntities.Add("&#8212;", "&mdash;");
                    _definedEntities.Add("&#8216;", "&lsquo;");
                    _definedEntities.Add("&#8217;", "&rsquo;");
                    _definedEntities.Add("&#8218;", "&sbquo;");
                    _definedEntities.Add("&#8220;", "&ldquo;");
                    _definedEntities.Add("&#8221;", "&rdquo;");
                    _definedEntities.Add("&#8222;", "&bdquo;");
                    _definedEntities.Add("&#8224;", "&dagger;");
                    _definedEntities.Add("&#8225;", "&Dagger;");
                    _definedEntities.Add("&#8240;", "&permil;");
                    _definedEntities.Add("&#8249;", "&lsaquo;");
                    _definedEntities.Add("&#8250;", "&rsaquo;");
                }
                return _definedEntities;
            }
        }

        /// <summary>
        /// Keeps only characters that XmlConvert.IsXmlChar accepts, so control characters such as
        /// U+0001 are removed before the text goes into XML. Each UTF-16 unit is tested on its own,
        /// so surrogate halves also fail and characters outside the Basic Multilingual Plane are
        /// dropped. A null content throws from Any.
        /// </summary>
        public static string RemoveInvalidXmlChars(string content)
        {
            // The scan stops at the first rejected character; when there is none, the same string
            // instance is returned without copying.
            if (content.Any(ch => !XmlConvert.IsXmlChar(ch)))
            {
                return new string(content.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
            }

            return content;
        }
    }
}
