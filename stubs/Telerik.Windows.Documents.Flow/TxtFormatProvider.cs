// Stand-in for the commercial Telerik flow-document library: only the members this library calls.
using System;
using Telerik.Windows.Documents.Flow.Model;

namespace Telerik.Windows.Documents.Flow.FormatProviders.Txt
{
    /// <summary>
    /// Writes a <see cref="RadFlowDocument"/> as plain text.
    /// </summary>
    public class TxtFormatProvider
    {
        /// <summary>
        /// Writes the paragraphs one to a line.
        /// </summary>
        public string Export(RadFlowDocument document)
        {
            return string.Join(Environment.NewLine, document.Paragraphs);
        }
    }
}
