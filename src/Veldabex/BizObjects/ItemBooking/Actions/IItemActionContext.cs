/*
 * Describes the data an item booking action carries: item, mandator, executing and affected users,
 * mail language, reason and expectations texts, an optional alternate manager, item data and
 * mandator details. It extends ICoordinatedMailContext, and ItemId, MandatorId and ExecutingUserId
 * are declared in both, so one implementing property satisfies each pair.
 */
using System;
using Veldabex.BizObjects.ItemBooking.Context;
using Veldabex.Core;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking.Actions
{
    public interface IItemActionContext : Mail.ContextData.ICoordinatedMailContext
    {
        Guid ItemId { get; }
        Guid MandatorId { get; }
        string ExecutingUserLogon { get; }
        int ExecutingUserId { get; }
        int UserId { get; }
        int MailLanguageId { get; }
        string Reason { get; }
        string Expectations { get; }
        string UrlRoot { get; }
        int? AlternateManagerId { get; }
        ItemActionContextData ItemData { get; }
        string NotificationUserList { get; }
        Model.Support.Mandator Mandator { get; }
        /// <summary>
        /// Resources are looked up per language id, so one context can render text in the mail
        /// language of each recipient.
        /// </summary>
        string ResourceLookup(int languageId, string resourceKey);
    }
}
