/*
 * Mail data for a training title: its id, title, a user name and a resource lookup, on top of the
 * coordinated-mail fields.
 */
using System;
using Veldabex.BizObjects.Mail.ContextData;

namespace Veldabex.BizObjects.Mail
{
    public interface ITrainingTitleContext : ICoordinatedMailContext
    {
        Guid TrainintTitleId { get; }
        string Title { get; }
        string UserName { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
