namespace Veldabex.BizObjects.Versioning
{
    /// <summary>
    /// What a version commit records.
    /// </summary>
    public class VersionCommitInfo
    {
    }
}
