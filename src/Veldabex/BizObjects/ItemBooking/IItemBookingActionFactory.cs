/*
 * Builds booking work in two steps. CreateBookingContext gathers user, item, state, mandator and
 * optional texts into an IItemBookingContext. CreateAction turns that context and an ActionType
 * into an executable action. The factory also exposes the executing user and registrar.
 */
using System;
using BOUserItemBookings;
using Veldabex.BizObjects.ItemBooking.Actions;
using Veldabex.Core.Enums;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.ItemBooking
{
    public interface IItemBookingActionFactory
    {
        IAppUser ExecutingUser { get; }
        IItemBookingActionRegistrar BookingRegistrar { get; }
        IItemBookingContext CreateBookingContext(int userId, int mailLanguageId, Guid itemId, BookingState state, Guid mandatorId, string reason = null, string expectations = null, BOTraining.OvernightOption overnightOption = BOTraining.OvernightOption.NoOvernight, Guid? organisationUnitId = null, int? alternateManagerId = null);
        IItemBookingActionBase CreateAction(IItemBookingContext bookingContext, ActionType actionType);
    }
}
