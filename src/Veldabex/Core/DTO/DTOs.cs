namespace Veldabex.Core.DTO
{
    /// <summary>
    /// Data of an item.
    /// </summary>
    public class Item
    {
    }

    /// <summary>
    /// The content of an item.
    /// </summary>
    public class ItemContent
    {
    }

    /// <summary>
    /// The organisational-unit permissions of an item.
    /// </summary>
    public class ItemOUPermissions
    {
    }

    /// <summary>
    /// Data of a module.
    /// </summary>
    public class Module
    {
    }

    /// <summary>
    /// Data of a module item.
    /// </summary>
    public class ModuleItem
    {
    }

    /// <summary>
    /// Data of an object.
    /// </summary>
    public class Object
    {
    }

    /// <summary>
    /// Data of a qualification.
    /// </summary>
    public class Qualification
    {
    }

    /// <summary>
    /// The items assigned to a qualification.
    /// </summary>
    public class QualificationItems
    {
    }

    /// <summary>
    /// The target groups assigned to a qualification.
    /// </summary>
    public class QualificationTargetGroups
    {
    }

    /// <summary>
    /// Data of a rating category.
    /// </summary>
    public class RatingCategory
    {
    }

    /// <summary>
    /// Data of a resource.
    /// </summary>
    public class Resource
    {
    }

    /// <summary>
    /// The target groups excluded from recertification.
    /// </summary>
    public class RecertificationExcludedTargetGroups
    {
    }

    /// <summary>
    /// Data of a target group.
    /// </summary>
    public class TargetGroup
    {
    }

    /// <summary>
    /// The organisational-unit permissions of a target group.
    /// </summary>
    public class TargetGroupOUPermission
    {
    }

    /// <summary>
    /// Data of a theme.
    /// </summary>
    public class Theme
    {
    }

    /// <summary>
    /// Data of a theme structure.
    /// </summary>
    public class ThemeStructure
    {
    }

    /// <summary>
    /// Data of a topic area.
    /// </summary>
    public class TopicArea
    {
    }

    /// <summary>
    /// Data of a video.
    /// </summary>
    public class Video
    {
    }

    /// <summary>
    /// The basic details of a user.
    /// </summary>
    public class UserBasicDetails
    {
    }
}
