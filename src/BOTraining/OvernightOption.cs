namespace BOTraining
{
    /// <summary>
    /// Whether a participant stays overnight.
    /// </summary>
    public enum OvernightOption
    {
        /// <summary>
        /// No overnight stay.
        /// </summary>
        NoOvernight
    }
}
