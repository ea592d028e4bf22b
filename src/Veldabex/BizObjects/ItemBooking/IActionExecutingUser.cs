/*
 * Per-logon user services for booking actions: function checks, name, user, id and mandator
 * lookup, and action logging. The three lookup members return delegates rather than strings, so a
 * caller can obtain them once per logon and invoke them repeatedly.
 */
using System;
using System.Data;
using Veldabex.BizObjects.Model.Support;
using Veldabex.Core;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking
{
    public interface IActionExecutingUser
    {
        bool UserHasFunction(string userLogon, Function functionToCheck);
        string UserFullName(string userLogon);
        AppUser ExecutingUser(string userLogon);
        Mandator ActionMandator(Guid mandatorId);
        Func<string, string> UserResourceLookup(string userLogon);
        Func<string, object[], string> UserResourceLookupFormat(string userLogon);
        Func<DataRow, string, string> UserGetDateTimeString(string userLogon);
        int UserId(string userLogon);
        /// <summary>
        /// Only mandator, logon, action and description are required; executionTimeMs defaults to 0
        /// and the affected object ids to null.
        /// </summary>
        void LogAction(Guid mandatorId, string userLogon, EnumAction action, string description, int executionTimeMs = 0, Guid? effectedObjectId = default, Guid? effectedObjectId2 = default, int? effectedObjectIntId = null, int? effectedObjectIntId2 = null);
    }
}
