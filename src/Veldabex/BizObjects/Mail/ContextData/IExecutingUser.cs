namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// The user who executes an action.
    /// </summary>
    public interface IExecutingUser : IUser
    {
    }
}
