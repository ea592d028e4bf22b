/*
 * A single booking action: it exposes its context and registrar, reports CanExecute, and Execute
 * returns a Result of ItemBookingActionResult.
 */
using Veldabex.Core;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.ItemBooking.Actions
{
    public interface IItemBookingActionBase
    {
        IItemBookingContext BookingContext { get; }
        IItemBookingActionRegistrar Registrar { get; }
        bool CanExecute { get; }
        Core.Result<ItemBookingActionResult> Execute();
    }
}
