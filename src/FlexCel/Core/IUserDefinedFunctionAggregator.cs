namespace FlexCel.Core
{
    /// <summary>
    /// Receives the values of a list of arguments, one at a time, from
    /// <see cref="TUserDefinedFunction.TryGetDoubleList"/>.
    /// </summary>
    public interface IUserDefinedFunctionAggregator
    {
        /// <summary>
        /// Processes one value.
        /// </summary>
        /// <param name="value">The value read.</param>
        /// <param name="error">The error that ends the list when this method returns false.</param>
        /// <returns>True to go on with the next value, false to stop with <paramref name="error"/>.</returns>
        bool Process(double value, out TFlxFormulaErrorValue error);
    }
}
