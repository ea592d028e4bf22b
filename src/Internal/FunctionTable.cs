using System;
using System.Collections.Generic;
using FlexCel.AddinFunctions;
using FlexCel.Core;

namespace Internal
{
    /// <summary>
    /// The functions this library can evaluate, by name.
    /// </summary>
    internal static class FunctionTable
    {
        private static readonly Dictionary<string, TUserDefinedFunction> functions = CreateFunctions();

        private static Dictionary<string, TUserDefinedFunction> CreateFunctions()
        {
            TUserDefinedFunction[] all = new TUserDefinedFunction[]
            {
                new DollarFrImpl(), new EOMonthImpl(), new EffectImpl(), new FactDoubleImpl(),
                new GcdImpl(), new LcmImpl(), new GeStepImpl(), new MRoundImpl(), new MultinomialImpl(),
                new NetWorkDaysImpl(false), new NetWorkDaysImpl(true), new WorkDayImpl(false), new WorkDayImpl(true),
                new NominalImpl(), new QuotientImpl(), new RandBetweenImpl(), new SeriesSumImpl(),
                new SqrtPiImpl(), new WeekNumImpl()
            };

            // Both the name and the name in files find the function, ignoring case.
            Dictionary<string, TUserDefinedFunction> result = new Dictionary<string, TUserDefinedFunction>(StringComparer.OrdinalIgnoreCase);
            foreach (TUserDefinedFunction function in all)
            {
                result[function.Name] = function;
                result[function.InternalName] = function;
            }
            return result;
        }

        /// <summary>
        /// Returns the function with this name, or null if there is none.
        /// </summary>
        internal static TUserDefinedFunction GetData(string functionName)
        {
            TUserDefinedFunction result;
            functions.TryGetValue(functionName, out result);
            return result;
        }
    }
}
