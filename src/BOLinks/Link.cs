namespace BOLinks
{
    /// <summary>
    /// A link.
    /// </summary>
    public class Link
    {
    }
}
