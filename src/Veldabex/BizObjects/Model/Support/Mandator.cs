namespace Veldabex.BizObjects.Model.Support
{
    /// <summary>
    /// A mandator: a tenant of the application.
    /// </summary>
    public class Mandator
    {
    }
}
