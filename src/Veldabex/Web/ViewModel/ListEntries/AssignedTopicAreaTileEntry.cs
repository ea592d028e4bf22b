namespace Veldabex.Web.ViewModel.ListEntries
{
    /// <summary>
    /// A tile of a topic area assigned to a user.
    /// </summary>
    public class AssignedTopicAreaTileEntry
    {
    }
}
