namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// An object as the content management edits it.
    /// </summary>
    public class ObjectModel
    {
    }

    /// <summary>
    /// A rating category as the content management edits it.
    /// </summary>
    public class RatingCategoryModel
    {
    }

    /// <summary>
    /// A topic area as the content management edits it.
    /// </summary>
    public class TopicAreaModel
    {
    }
}
