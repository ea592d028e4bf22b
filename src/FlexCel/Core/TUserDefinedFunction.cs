using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Base of the functions that can be evaluated in a formula. Each descendant implements
    /// <see cref="Evaluate"/> and reads its arguments through the helpers here.
    /// </summary>
    [ComVisible(false)]
    public abstract class TUserDefinedFunction
    {
        private readonly string name;
        private readonly string internalName;

        /// <summary>
        /// Creates a function whose name in files is the same as its name.
        /// </summary>
        /// <param name="aName">Name of the function, e.g. "EFFECT".</param>
        protected TUserDefinedFunction(string aName)
            : this(aName, aName)
        {
        }

        /// <summary>
        /// Creates a function that is stored in files under another name.
        /// </summary>
        /// <param name="aName">Name of the function, e.g. "NETWORKDAYS.INTL".</param>
        /// <param name="aInternalName">Name of the function in files, e.g. "_xlfn.NETWORKDAYS.INTL".</param>
        protected TUserDefinedFunction(string aName, string aInternalName)
        {
            name = aName;
            internalName = aInternalName;
        }

        /// <summary>
        /// Name of the function.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Name of the function as it is stored in files.
        /// </summary>
        public string InternalName
        {
            get { return internalName; }
        }

        /// <summary>
        /// Evaluates the function.
        /// </summary>
        /// <param name="arguments">The context of the evaluation.</param>
        /// <param name="parameters">The arguments of the function. A null stands for an omitted argument,
        /// an object[,] for a range.</param>
        /// <returns>The result, or a <see cref="TFlxFormulaErrorValue"/>.</returns>
        public abstract object Evaluate(TUdfEventArgs arguments, object[] parameters);

        #region Parameter helpers
        /// <summary>
        /// Checks the number of arguments.
        /// </summary>
        /// <param name="parameters">The arguments.</param>
        /// <param name="expectedCount">The number of arguments the function takes, or -1 for any number.</param>
        /// <param name="error">ErrNA when the count doesn't match.</param>
        protected static bool CheckParameters(object[] parameters, int expectedCount, out TFlxFormulaErrorValue error)
        {
            error = TFlxFormulaErrorValue.ErrNA;
            return expectedCount == -1 || parameters.Length == expectedCount;
        }

        /// <summary>
        /// Reads an argument as a number. Bools are 1 or 0, dates their serial number, strings are
        /// parsed as numbers or dates, an omitted argument is 0 and a range is read by its first value.
        /// </summary>
        protected static bool TryGetDouble(ExcelFile xls, object parameter, out double result, out TFlxFormulaErrorValue error)
        {
            result = 0;
            error = TFlxFormulaErrorValue.ErrValue;
            parameter = GetSingleParameter(xls, parameter);

            if (parameter == null) return true;
            if (parameter is TFlxFormulaErrorValue)
            {
                error = (TFlxFormulaErrorValue)parameter;
                return false;
            }
            if (parameter is bool)
            {
                result = (bool)parameter ? 1 : 0;
                return true;
            }
            if (parameter is DateTime) return TryGetSerial(xls, (DateTime)parameter, out result, out error);

            string s = parameter as string;
            if (s != null)
            {
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return true;
                DateTime d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return TryGetSerial(xls, d, out result, out error);
                return false;
            }

            TypeCode typeCode = Convert.GetTypeCode(parameter);
            if (typeCode < TypeCode.SByte || typeCode > TypeCode.Decimal) return false;
            result = Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
            return true;
        }

        private static bool TryGetSerial(ExcelFile xls, DateTime value, out double result, out TFlxFormulaErrorValue error)
        {
            error = TFlxFormulaErrorValue.ErrNum;
            return FlxDateTime.TryToOADate(value, xls.OptionsDates1904, out result);
        }

        /// <summary>
        /// Reads an argument as a date: a DateTime as it is, anything else as a serial number in the
        /// date system of the workbook.
        /// </summary>
        /// <param name="xls">The workbook.</param>
        /// <param name="parameter">The argument.</param>
        /// <param name="dropTime">If true, the time of day is dropped.</param>
        /// <param name="result">The date read.</param>
        /// <param name="error">The error when the argument is no date.</param>
        protected static bool TryGetDate(ExcelFile xls, object parameter, bool dropTime, out DateTime result, out TFlxFormulaErrorValue error)
        {
            result = DateTime.MinValue;
            object value = GetSingleParameter(xls, parameter);
            if (value is DateTime)
            {
                error = TFlxFormulaErrorValue.ErrNA;
                result = (DateTime)value;
            }
            else
            {
                double serial;
                if (!TryGetDouble(xls, value, out serial, out error)) return false;
                error = TFlxFormulaErrorValue.ErrNum;
                if (!FlxDateTime.TryFromOADate(serial, xls.OptionsDates1904, out result)) return false;
            }

            if (dropTime) result = result.Date;
            return true;
        }

        /// <summary>
        /// Hands the values of parameters[first] to parameters[first + count - 1] to an aggregator, in
        /// order. The numbers in a range are handed on row by row, and its text, bools and empty cells
        /// skipped; an omitted argument is skipped.
        /// </summary>
        /// <param name="xls">The workbook.</param>
        /// <param name="parameters">The arguments.</param>
        /// <param name="first">First argument to read.</param>
        /// <param name="count">Number of arguments to read, or -1 to read up to the last one.</param>
        /// <param name="aggregator">Receives the values.</param>
        /// <param name="error">The first error read, or the one the aggregator stopped with.</param>
        protected static bool TryGetDoubleList(ExcelFile xls, object[] parameters, int first, int count, IUserDefinedFunctionAggregator aggregator, out TFlxFormulaErrorValue error)
        {
            error = TFlxFormulaErrorValue.ErrNA;
            int last = count < 0 ? parameters.Length : Math.Min(parameters.Length, first + count);
            for (int i = first; i < last; i++)
            {
                object[,] range = parameters[i] as object[,];
                if (range == null)
                {
                    if (parameters[i] != null && !TryProcess(xls, parameters[i], aggregator, out error)) return false;
                    continue;
                }

                foreach (object value in range)
                {
                    if (value == null || value is string || value is bool) continue;
                    if (!TryProcess(xls, value, aggregator, out error)) return false;
                }
            }

            return true;
        }

        private static bool TryProcess(ExcelFile xls, object parameter, IUserDefinedFunctionAggregator aggregator, out TFlxFormulaErrorValue error)
        {
            double value;
            if (!TryGetDouble(xls, parameter, out value, out error)) return false;
            return aggregator.Process(value, out error);
        }

        /// <summary>
        /// Returns the first value of a range, or the argument itself when it is no range.
        /// </summary>
        protected static object GetSingleParameter(ExcelFile xls, object parameter)
        {
            object[,] range = parameter as object[,];
            if (range == null) return parameter;
            foreach (object value in range) return value;
            return null;
        }
        #endregion
    }
}
