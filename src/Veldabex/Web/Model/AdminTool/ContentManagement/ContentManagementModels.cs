namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// A link as the content management shows it.
    /// </summary>
    public class LinkModel
    {
    }

    /// <summary>
    /// The sort order of a list.
    /// </summary>
    public class SortSpec
    {
    }

    /// <summary>
    /// A theme as the content management shows it.
    /// </summary>
    public class ThemeModel
    {
    }

    /// <summary>
    /// A video as the content management shows it.
    /// </summary>
    public class VideoModel
    {
    }
}
