/*
 * User details for mail templates: id, username and names, email and phone, language id, optional
 * mandator id, gender and a password string.
 */
using Veldabex.Core.Enums;
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IUser
    {
        int UserId { get; }

        string Username { get; }

        string Lastname { get; }

        string Firstname { get; }

        string Email { get; }

        int LanguageId { get; }

        string FullName { get; }

        string Phone { get; }

        Guid? MandatorId { get; }

        Gender Gender { get; }

        string Password { get; }
    }
}
