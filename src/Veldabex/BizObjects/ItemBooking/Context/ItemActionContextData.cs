namespace Veldabex.BizObjects.ItemBooking.Context
{
    /// <summary>
    /// The item data of an item action.
    /// </summary>
    public class ItemActionContextData
    {
    }
}
