/*
 * Postal address parts exposed to mail templates, all as strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IAddress
    {
        string StreetName { get; }
        string StreetNumber { get; }
        string ZipCode { get; }
        string Town { get; }
    }
}
