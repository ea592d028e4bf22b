namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// A link to an area.
    /// </summary>
    public interface IAreaLink : IBaseLink
    {
    }
}
