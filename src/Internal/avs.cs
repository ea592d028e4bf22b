namespace Internal
{
    /// <summary>
    /// The entries that NameIndex and ItemList hold.
    /// </summary>
    internal class avs
    {
    }
}
