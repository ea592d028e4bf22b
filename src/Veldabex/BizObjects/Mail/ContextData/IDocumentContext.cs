/*
 * Mail data for document notices: first and last name, item name, a user string and a per-language
 * resource lookup.
 */
using Veldabex.Core;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IDocumentContext : ICoordinatedMailContext
    {
        string Firstname { get; }
        string Lastname { get; }
        string ItemName { get; }
        string User { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
