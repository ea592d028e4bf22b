using Veldabex.Core.Interfaces;

namespace Veldabex.Core
{
    /// <summary>
    /// A user of the application.
    /// </summary>
    public class AppUser : IAppUser
    {
    }
}
