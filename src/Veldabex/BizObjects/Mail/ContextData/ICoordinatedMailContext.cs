/*
 * Fields shared by every context derived from this one: item, mandator, executing user, affected
 * user details and an optional send date.
 */
using System;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ICoordinatedMailContext
    {
        Guid ItemId { get; }
        Guid MandatorId { get; }
        int ExecutingUserId { get; }

        /// <summary>
        /// The only settable member, so affected user details can be filled in after the context
        /// exists.
        /// </summary>
        UserBasicDetails AffectedUserDetails { get; set; }

        DateTime? DateToSend { get; }
    }
}
