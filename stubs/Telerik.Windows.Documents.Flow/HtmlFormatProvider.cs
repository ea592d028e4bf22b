// Stand-in for the commercial Telerik flow-document library: only the members this library calls.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Telerik.Windows.Documents.Flow.Model;

namespace Telerik.Windows.Documents.Flow.FormatProviders.Html
{
    /// <summary>
    /// Reads HTML into a <see cref="RadFlowDocument"/>, keeping its text as paragraphs.
    /// </summary>
    public class HtmlFormatProvider
    {
        private static readonly HashSet<string> BlockElements = new HashSet<string>
        {
            "address", "article", "aside", "blockquote", "body", "caption", "dd", "div", "dl", "dt",
            "fieldset", "figcaption", "figure", "footer", "form", "h1", "h2", "h3", "h4", "h5", "h6",
            "header", "hr", "html", "li", "main", "nav", "ol", "p", "pre", "section", "table", "tbody",
            "td", "tfoot", "th", "thead", "tr", "ul"
        };

        private static readonly Regex WhiteSpace = new Regex("[ \t\r\n\f]+");

        /// <summary>
        /// Block elements and line breaks start a new paragraph; entities are decoded, and scripts and
        /// styles dropped.
        /// </summary>
        public RadFlowDocument Import(string html)
        {
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);

            RadFlowDocument document = new RadFlowDocument();
            StringBuilder paragraph = new StringBuilder();
            AddNodes(htmlDocument.DocumentNode, document, paragraph);
            EndParagraph(document, paragraph, false);
            return document;
        }

        private static void AddNodes(HtmlNode parent, RadFlowDocument document, StringBuilder paragraph)
        {
            foreach (HtmlNode node in parent.ChildNodes)
            {
                if (node.NodeType == HtmlNodeType.Text)
                {
                    paragraph.Append(HtmlEntity.DeEntitize(((HtmlTextNode)node).Text));
                    continue;
                }
                if (node.NodeType != HtmlNodeType.Element || node.Name == "script" || node.Name == "style") continue;

                if (node.Name == "br")
                {
                    EndParagraph(document, paragraph, true);
                    continue;
                }

                bool isBlock = BlockElements.Contains(node.Name);
                if (isBlock) EndParagraph(document, paragraph, false);
                AddNodes(node, document, paragraph);
                if (isBlock) EndParagraph(document, paragraph, false);
            }
        }

        /// <summary>
        /// Adds the text gathered so far as a paragraph; an empty one only when a line break asks for it.
        /// </summary>
        private static void EndParagraph(RadFlowDocument document, StringBuilder paragraph, bool keepEmpty)
        {
            string text = WhiteSpace.Replace(paragraph.ToString(), " ").Trim(' ');
            if (text.Length > 0 || keepEmpty) document.Paragraphs.Add(text);
            paragraph.Clear();
        }
    }
}
