namespace BOUserItemBookings
{
    /// <summary>
    /// An action on the booking of an item.
    /// </summary>
    public enum ActionType
    {
    }
}
