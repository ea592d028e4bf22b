/*
 * Read-only inputs for one booking: item, affected user, mandator, target state, executing user,
 * mail language and recipient, optional texts, overnight option and an optional alternate manager.
 */
using System;
using Veldabex.BizObjects.Mail;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking
{
    public interface IItemBookingContext
    {
        Guid ItemId { get; }
        int UserId { get; }
        int MailLanguageId { get; }
        Guid MandatorId { get; }
        BookingState State { get; }
        string Reason { get; }
        string ExecutingUserLogon { get; }
        int ExecutingUserId { get; }
        string Expectations { get; }
        BOTraining.OvernightOption OvernightOption { get; }
        MailRecipient MailRecipient { get; }
        int? AlternateManagerId { get; }
    }
}
