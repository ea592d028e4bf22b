namespace Veldabex.Core.Enums
{
    /// <summary>
    /// The type of an item.
    /// </summary>
    public enum ItemType
    {
    }

    /// <summary>
    /// The state of a booking.
    /// </summary>
    public enum BookingState
    {
    }

    /// <summary>
    /// A function a user can be granted.
    /// </summary>
    public enum Function
    {
    }

    /// <summary>
    /// An action that is logged.
    /// </summary>
    public enum EnumAction
    {
    }

    /// <summary>
    /// The gender of a user.
    /// </summary>
    public enum Gender
    {
    }
}
