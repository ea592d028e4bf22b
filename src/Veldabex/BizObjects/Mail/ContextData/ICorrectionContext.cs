/*
 * Mail data about an item correction, naming the correction and the user to notify, with a
 * per-language resource lookup.
 */
using Veldabex.BizObjects.Mail.AttachmentGenerators;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ICorrectionContext : ICoordinatedMailContext
    {
        IItemCorrection ItemCorrection { get; }
        IUser UserToNotify { get; }


        string ResourceLookup(int languageId, string resourceKey);
    }
}
