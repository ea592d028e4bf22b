/*
 * Builds content-only links to learner desktop sub-rooms, with or without a room name, from URL
 * parameters and a menu-id flag, and finds a SubRoom by name.
 */
using System.Collections.Generic;

using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.LearnerDesktop.Navigation
{
    public interface ILearnerDesktopNavigationProvider
    {
        string ForwardLinkContentOnly(string subRoomName, Dictionary<string, object> urlParams, bool includeMenuID);
        string ForwardLinkContentOnly(string roomName, string subRoomName, Dictionary<string, object> urlParams, bool includeMenuID);

        SubRoom FindSubRoom(string subRoomName);
    }
}
