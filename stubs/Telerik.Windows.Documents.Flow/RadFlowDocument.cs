// Stand-in for the commercial Telerik flow-document library: only the members this library calls.
using System.Collections.Generic;

namespace Telerik.Windows.Documents.Flow.Model
{
    /// <summary>
    /// A document as a list of paragraphs of plain text.
    /// </summary>
    public class RadFlowDocument
    {
        internal List<string> Paragraphs { get; } = new List<string>();
    }
}
