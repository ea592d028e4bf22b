/*
 * A forum's name and external name.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IForumData
    {
        string Name { get; }

        string ExternalName { get; }
    }
}
