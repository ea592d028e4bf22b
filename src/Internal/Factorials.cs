namespace Internal
{
    /// <summary>
    /// Factorials from a table that is filled once.
    /// </summary>
    internal static class Factorials
    {
        /// <summary>
        /// 170 is the largest n whose factorial fits in a double.
        /// </summary>
        internal const int MaxN = 170;
        private static readonly double[] factorials = CreateFactorials();

        private static double[] CreateFactorials()
        {
            double[] result = new double[MaxN + 1];
            result[0] = 1;
            for (int i = 1; i <= MaxN; i++) result[i] = result[i - 1] * i;
            return result;
        }

        /// <summary>
        /// Returns n! for n from 0 to 170.
        /// </summary>
        internal static double Factorial(int n)
        {
            return factorials[n];
        }
    }
}
