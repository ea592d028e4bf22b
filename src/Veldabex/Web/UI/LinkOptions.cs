namespace Veldabex.Web.UI
{
    /// <summary>
    /// How a generated link is opened.
    /// </summary>
    public class LinkOptions
    {
    }
}
