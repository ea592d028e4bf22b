/*
 * Mail data for news: headline, title, body, author and validity start as strings, an optional
 * context id, the affected user and a resource lookup.
 */
using System;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface INewsContext : ICoordinatedMailContext
    {
        string Headline { get; }
        string Title { get; }
        string Body { get; }
        string Author { get; }
        string ValidFrom { get; }
        string ResourceLookup(int languageId, string resourceKey);
        Guid? ContextID { get; }

        IAffectedUser AffectedUser { get; }
    }
}
