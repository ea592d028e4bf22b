namespace Veldabex.Core.Interfaces
{
    /// <summary>
    /// A user of the application.
    /// </summary>
    public interface IAppUser
    {
    }
}
