namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// The user a mail is about.
    /// </summary>
    public interface IAffectedUser : IUser
    {
    }
}
