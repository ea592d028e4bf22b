namespace Veldabex.Core
{
    /// <summary>
    /// The outcome of an operation.
    /// </summary>
    public class Result
    {
    }

    /// <summary>
    /// The outcome of an operation that gives a value of type T.
    /// </summary>
    public class Result<T> : Result
    {
    }
}
