/*
 * Computes GCD or LCM over any number of arguments. Evaluate creates a fresh aggregator for each
 * call, and TryGetDoubleList hands it each number. Process floors the number and folds it into a
 * running value through Calc, and Value reports the result. GcdImpl and LcmImpl differ only in
 * which Calc they plug in. A negative argument or one above 2^53 sets a flag that stays set, so
 * Value gives #NUM whatever follows.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	internal abstract class BaseGCDLCMAglutatorImpl: IUserDefinedFunctionAggregator
	{
		double value;
		bool valueSet;
		bool error = false;

		#region IUserDefinedFunctionAggregator Members

		public bool Process(double v, out TFlxFormulaErrorValue error)
		{
			error = TFlxFormulaErrorValue.ErrNA;
			if (v < 0) this.error = true;
			// Above 2^53 a double no longer holds every whole number exactly, so floor and
			// remainder could give wrong digits.
			if (v < 0 || v > Math.Pow(2, 53)) this.error = true;

			if (this.error) return true;
			if (valueSet)
			{
				value = Calc(value, Math.Floor(v));
			}
			else
			{
				this.value = Math.Floor(v);
				valueSet = true;
			}
			return true;
		}

		public object Value
		{
			get 
			{
				if (error || !valueSet) return TFlxFormulaErrorValue.ErrNum;
				return value; 
			}
		}

		#endregion

		protected abstract double Calc(double value1, double value2);
	}

		#region GCD
	internal class GCDAglutatorImpl: BaseGCDLCMAglutatorImpl, IUserDefinedFunctionAggregator
	{
		override protected double Calc(double a, double b)
		{
			return GCD(a, b);
		}

		internal static double GCD(double a, double b)
		{
			// This is Euclid's algorithm by remainders: GCD(12, 18) sets b = 18 % 12 = 6, then a =
			// 12 % 6 = 0, and returns 6. A zero input returns the other input.
			while (a != 0 && b != 0)
			{
				if (a > b) a = a % b;
				else b = b % a;
			}
			if (a == 0) 
				return b;

			return a;
		}
	}
		#endregion

		#region LCM
	internal class LCMAglutatorImpl: BaseGCDLCMAglutatorImpl, IUserDefinedFunctionAggregator
	{
		override protected double Calc(double a, double b)
		{
			double g = GCDAglutatorImpl.GCD(a, b);
			// g is 0 only when both inputs are 0. Example: LCM(4, 6) = 24 / 2 = 12.
			if (g == 0) return 0;

			return a*b/g;
		}
	}
		#endregion
	#endregion

	#region GCD/LCM
	[ComVisible(false)]
	public abstract class BaseGCDLCM: TUserDefinedFunction
	{
		internal abstract BaseGCDLCMAglutatorImpl CreateAglutator();
		protected BaseGCDLCM(string aName): base(aName){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;

			if (parameters.Length == 0) return TFlxFormulaErrorValue.ErrNA;
			BaseGCDLCMAglutatorImpl aglutator = CreateAglutator();

			if (!TryGetDoubleList(arguments.Xls, parameters, 0, -1, aglutator, out error)) return error;

			return aglutator.Value;
		}
	}

	[ComVisible(false)]
	public class GcdImpl: BaseGCDLCM
	{
		public GcdImpl(): base("GCD"){}

		internal override BaseGCDLCMAglutatorImpl CreateAglutator()
		{
			return new GCDAglutatorImpl();
		}
	}

	[ComVisible(false)]
	public class LcmImpl: BaseGCDLCM
	{
		public LcmImpl(): base("LCM"){}

		internal override BaseGCDLCMAglutatorImpl CreateAglutator()
		{
			return new LCMAglutatorImpl();
		}
	}
	#endregion
}
