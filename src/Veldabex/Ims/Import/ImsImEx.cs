namespace Veldabex.Ims.Import
{
    /// <summary>
    /// Base of the importers and exporters of IMS objects.
    /// </summary>
    public abstract class ImsImEx
    {
    }
}
