namespace Veldabex.BizObjects.ItemBooking.Actions
{
    /// <summary>
    /// The result of an item booking action.
    /// </summary>
    public class ItemBookingActionResult
    {
    }
}
