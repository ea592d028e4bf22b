/*
 * Records booking outcomes. Requests and status changes are registered from a context, a new state
 * and the acting user id. Direct assignments are registered from a context and removed by user and
 * item id. Each method reports success as a bool.
 */
using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking
{
    public interface IItemBookingActionRegistrar
    {
        bool RegisterUserItemRequest(IItemBookingContext context, BookingState newState, int currentUserId);
        bool RegisterUserItemBookingStatus(IItemBookingContext context, BookingState newState, int currentUserId);
        bool RegisterDirectAssignment(IItemBookingContext context);
        bool UnregisterDirectAssignment(int userId, Guid itemId);
    }
}
