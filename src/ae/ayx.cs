namespace ae
{
    /// <summary>
    /// Created by wv.CreateInstance; it holds no state.
    /// </summary>
    internal class ayx
    {
    }
}
