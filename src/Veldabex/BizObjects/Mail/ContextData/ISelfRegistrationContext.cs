/*
 * Mail data for self-registration: the user's names, key, address and registration reason, a login
 * link and an optional self-registration link id. It also carries the executing user and a
 * resource lookup.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ISelfRegistrationContext : ICoordinatedMailContext
    {
        string UserFirstName { get; }
        string UserLastName { get; }
        string UserKey { get; }
        string LoginLink { get; }
        IAddress UserAddress { get; }
        string RegistrationReason { get; }
        Guid? SelfRegistrationLinkId { get; }

        string ResourceLookup(int languageId, string resourceKey);

        IExecutingUser ExecutingUser { get; }
    }
}
