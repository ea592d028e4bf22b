/*
 * Extends the booking context with an optional booking date; null means no date is carried.
 */
using System;
using BOUserItemBookings;
using Veldabex.BizObjects.ItemBooking.Actions;
using Veldabex.BizObjects.Mail;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking.Context
{
    public interface IExtendedCurriculumBookingContext : IItemBookingContext
    {
        DateTime? BookingDate { get; }
    }
}
