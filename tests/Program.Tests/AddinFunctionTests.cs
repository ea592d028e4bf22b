/*
 * Calls each add-in function's Evaluate directly, with a fresh workbook context and plain .NET
 * values as arguments. The tests pin down how arguments are coerced: strings and bools become
 * numbers, ranges are flattened, and fractional counts are cut down to whole numbers. They also
 * fix which error value each bad input yields and which serials dates map to in the 1900 and 1904
 * systems. Results come back as doubles, ints, DateTime values or TFlxFormulaErrorValue codes, so
 * each assertion compares against the exact type the function returns.
 */
using System;
using System.Collections.Generic;
using FlexCel.AddinFunctions;
using FlexCel.Core;
using Xunit;

namespace Program.Tests
{
    public class AddinFunctionTests
    {
        /// <summary>
        /// A Monday at the start of a 31-day month; the workday tests count from it.
        /// </summary>
        private static readonly DateTime Jan1 = new DateTime(2024, 1, 1);

        /// <summary>
        /// Each call gets a new workbook, so no function sees state left by an earlier call.
        /// </summary>
        private static object Eval(TUserDefinedFunction function, params object[] parameters)
        {
            return function.Evaluate(new TUdfEventArgs(new ExcelFile()), parameters);
        }

        /// <summary>
        /// Same as Eval, but the 1904 date system is switched on, which shifts every serial.
        /// </summary>
        private static object Eval1904(TUserDefinedFunction function, params object[] parameters)
        {
            return function.Evaluate(new TUdfEventArgs(new ExcelFile { OptionsDates1904 = true }), parameters);
        }

        [Fact]
        public void DollarFrConvertsAFractionToADecimal()
        {
            // The expected value follows from 0.02 × 16 = 0.32, written as the next two decimals
            // after the whole part.
            Assert.Equal(1.0032, (double)Eval(new DollarFrImpl(), 1.02, 16.0), 10);
            // A fraction of 0.5 gives a division error rather than a range error, so it is cut
            // down to 0 first. A negative fraction is a range error instead.
            Assert.Equal(TFlxFormulaErrorValue.ErrDiv0, Eval(new DollarFrImpl(), 1.02, 0.5));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new DollarFrImpl(), 1.02, -1.0));
        }

        [Fact]
        public void EOMonthGivesTheSerialOfTheMonthEndInEachDateSystem()
        {
            // A DateTime, a serial and a date string all give the same month end, and it comes
            // back as a serial double, not a DateTime.
            Assert.Equal(45351.0, Eval(new EOMonthImpl(), new DateTime(2024, 1, 31), 1.0));
            // Going back one month from serial 45292 lands on 45291, the last day of the previous
            // month.
            Assert.Equal(45291.0, Eval(new EOMonthImpl(), 45292.0, -1.0));
            Assert.Equal(45351.0, Eval(new EOMonthImpl(), "2024-01-31", 1.0));
            // In the 1904 system, serial 43830 plus one month gives 43889. A date before that
            // system starts gives #NUM!.
            Assert.Equal(43889.0, Eval1904(new EOMonthImpl(), 43830.0, 1.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval1904(new EOMonthImpl(), new DateTime(1903, 12, 1), 0.0));
            // Serial 60 is 29 February 1900, a day that never was.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new EOMonthImpl(), 60.0, 0.0));
            Assert.Equal(31.0, Eval(new EOMonthImpl(), 1.0, 0.0));
        }

        [Fact]
        public void EffectCompoundsTheNominalRate()
        {
            // (1 + 0.12/12)^12 − 1 = 0.1268250301…, checked to 12 decimals. A numeric string and
            // an int period count give the same result.
            Assert.Equal(0.126825030131970, (double)Eval(new EffectImpl(), 0.12, 12.0), 12);
            Assert.Equal(0.126825030131970, (double)Eval(new EffectImpl(), "0.12", 12), 12);
            // A period count of 0.5 is cut to 0, below the minimum of one, so it gives #NUM!.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new EffectImpl(), 0.12, 0.5));
        }

        [Fact]
        public void ArgumentsAreCheckedBeforeEvaluating()
        {
            // Too few arguments give #N/A, an error passed in comes back unchanged, and text that
            // is not a number gives #VALUE!.
            Assert.Equal(TFlxFormulaErrorValue.ErrNA, Eval(new EffectImpl(), 0.12));
            Assert.Equal(TFlxFormulaErrorValue.ErrDiv0, Eval(new EffectImpl(), TFlxFormulaErrorValue.ErrDiv0, 12.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrValue, Eval(new EffectImpl(), "twelve", 12.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new SqrtPiImpl(), -1.0));
            // A bool is 1 and a range is read by its first value.
            Assert.Equal(Math.Sqrt(Math.PI), (double)Eval(new SqrtPiImpl(), true), 12);
            Assert.Equal(Math.Sqrt(Math.PI), (double)Eval(new SqrtPiImpl(), new object[,] { { 1.0, 5.0 } }), 12);
        }

        [Fact]
        public void FactDoubleMultipliesEveryOtherNumber()
        {
            // 7 × 5 × 3 × 1 = 105. 6.9 is cut to 6, so 6 × 4 × 2 = 48. -1 gives the empty product
            // 1.
            Assert.Equal(105.0, Eval(new FactDoubleImpl(), 7.0));
            Assert.Equal(48.0, Eval(new FactDoubleImpl(), 6.9));
            Assert.Equal(1.0, Eval(new FactDoubleImpl(), -1.0));
            // -2 and 301 lie outside the accepted range and give #NUM!.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new FactDoubleImpl(), -2.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new FactDoubleImpl(), 301.0));
        }

        [Fact]
        public void GcdAndLcmFoldEveryArgumentAndRange()
        {
            // The range is flattened, its text and empty cells are skipped and 60.9 is cut to 60,
            // so GCD(24, 36, 60) = 12.
            Assert.Equal(12.0, Eval(new GcdImpl(), 24.0, new object[,] { { 36.0, "text" }, { null, 60.9 } }));
            Assert.Equal(12.0, Eval(new LcmImpl(), 4.0, 6.0));
            // A negative value gives #NUM!, no arguments at all give #N/A, and a range holding no
            // numbers gives #NUM!. An error inside a range wins over the numbers around it.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new GcdImpl(), -4.0, 6.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNA, Eval(new GcdImpl()));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new LcmImpl(), new object[,] { { "a", true } }));
            Assert.Equal(TFlxFormulaErrorValue.ErrValue, Eval(new GcdImpl(), 4.0, new object[,] { { 2.0, TFlxFormulaErrorValue.ErrValue } }));
        }

        [Fact]
        public void GeStepComparesWithTheStep()
        {
            // GESTEP returns an int, 1 or 0. The step defaults to 0, so -1 gives 0, and with no
            // number at all the result is #VALUE!.
            Assert.Equal(1, Eval(new GeStepImpl(), 4.0, 4.0));
            Assert.Equal(0, Eval(new GeStepImpl(), -1.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrValue, Eval(new GeStepImpl()));
        }

        [Fact]
        public void MRoundRoundsToAMultiple()
        {
            // 7.5 / 3 = 2.5 rounds away from zero to 3, giving 9. -5 / -2 = 2.5 also rounds to 3,
            // giving -6.
            Assert.Equal(9.0, Eval(new MRoundImpl(), 7.5, 3.0));
            Assert.Equal(-6.0, Eval(new MRoundImpl(), -5.0, -2.0));
            // A multiple of 0 gives int 0, and a number and multiple of opposite signs give #NUM!.
            Assert.Equal(0, Eval(new MRoundImpl(), -5.0, 0.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new MRoundImpl(), -5.0, 2.0));
        }

        [Fact]
        public void MultinomialDividesTheFactorialOfTheSum()
        {
            // (2+3+4)! / (2! × 3! × 4!) = 362880 / 288 = 1260.
            Assert.Equal(1260.0, Eval(new MultinomialImpl(), 2.0, 3.0, 4.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new MultinomialImpl(), -1.0));
            // A sum of 200 makes 200! overflow a double, so the result is #NUM!, the same as for a
            // negative value.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new MultinomialImpl(), 100.0, 100.0));
        }

        [Fact]
        public void NetWorkDaysSkipsWeekendsAndHolidays()
        {
            DateTime end = new DateTime(2024, 1, 31);
            // The 31-day month starting on a Monday has 23 weekdays, and the count comes back as
            // an int.
            Assert.Equal(23, Eval(new NetWorkDaysImpl(false), Jan1, end));
            // 1 January is a holiday, 6 January a Saturday and 1 February out of the range.
            object[,] holidays = { { new DateTime(2024, 1, 1), new DateTime(2024, 1, 6), 45323.0 } };
            Assert.Equal(22, Eval(new NetWorkDaysImpl(false), Jan1, end, holidays));
            // Swapping the ends gives the same count with its sign flipped. A negative serial
            // given as a holiday gives #NUM!.
            Assert.Equal(-22, Eval(new NetWorkDaysImpl(false), end, Jan1, holidays));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new NetWorkDaysImpl(false), Jan1, end, -1.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNA, Eval(new NetWorkDaysImpl(false), Jan1));
        }

        [Fact]
        public void NetWorkDaysIntlReadsTheWeekendAsACodeOrAMask()
        {
            DateTime end = new DateTime(2024, 1, 31);
            NetWorkDaysImpl intl = new NetWorkDaysImpl(true);
            Assert.Equal("NETWORKDAYS.INTL", intl.Name);
            Assert.Equal("_xlfn.NETWORKDAYS.INTL", intl.InternalName);
            // Code 11: Sundays only.
            Assert.Equal(27, Eval(intl, Jan1, end, 11.0));
            // The mask marks Saturday and Sunday as the weekend, which leaves 23 days, and the
            // start day passed as a holiday brings it to 22.
            Assert.Equal(22, Eval(intl, Jan1, end, "0000011", Jan1));
            // A mask starting on Monday: Mondays and Sundays.
            Assert.Equal(22, Eval(intl, Jan1, end, "1000001"));
            // A mask with every day off counts 0 days. A mask of six characters gives #VALUE!, and
            // the undefined code 8 gives #NUM!.
            Assert.Equal(0, Eval(intl, Jan1, end, "1111111"));
            Assert.Equal(TFlxFormulaErrorValue.ErrValue, Eval(intl, Jan1, end, "000011"));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(intl, Jan1, end, 8.0));
        }

        [Fact]
        public void WorkDayCountsWorkingDaysFromTheStart()
        {
            // A Friday plus one working day skips the weekend to the Monday. WORKDAY returns a
            // DateTime, unlike the serials EOMONTH returns.
            Assert.Equal(new DateTime(2024, 1, 8), Eval(new WorkDayImpl(false), new DateTime(2024, 1, 5), 1.0));
            // The holiday on the second day pushes the end of ten working days one day later than
            // it would be without it.
            Assert.Equal(new DateTime(2024, 1, 16), Eval(new WorkDayImpl(false), Jan1, 10.0, new DateTime(2024, 1, 2)));
            // Negative days count backwards, so a Monday minus one gives the Friday before. Zero
            // days return the start unchanged.
            Assert.Equal(new DateTime(2024, 1, 5), Eval(new WorkDayImpl(false), new DateTime(2024, 1, 8), -1.0));
            Assert.Equal(Jan1, Eval(new WorkDayImpl(false), Jan1, 0.0));
        }

        [Fact]
        public void WorkDayIntlSkipsItsWeekendAndHolidaysPastTheFirstGuess()
        {
            WorkDayImpl intl = new WorkDayImpl(true);
            DateTime friday = new DateTime(2024, 1, 5);
            // With Sundays as the only weekend, the Saturday after the Friday is a working day.
            Assert.Equal(new DateTime(2024, 1, 6), Eval(intl, friday, 1.0, 11.0));
            // The Monday holiday falls after the weekend the first guess skips, so the result
            // moves on to the Tuesday.
            Assert.Equal(new DateTime(2024, 1, 9), Eval(intl, friday, 1.0, "0000011", new DateTime(2024, 1, 8)));
            // NETWORKDAYS.INTL counts 0 for an all-weekend mask, but WORKDAY.INTL has no day to
            // land on and gives #VALUE!.
            Assert.Equal(TFlxFormulaErrorValue.ErrValue, Eval(intl, friday, 1.0, "1111111"));
        }

        [Fact]
        public void NominalIsTheInverseOfEffect()
        {
            // Over 12 periods, the effective rate 0.126825… turns back into 0.12. An effective
            // rate of 0 gives #NUM!.
            Assert.Equal(0.12, (double)Eval(new NominalImpl(), 0.126825030131970, 12.0), 12);
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new NominalImpl(), 0.0, 12.0));
        }

        [Fact]
        public void QuotientTruncatesTowardZero()
        {
            // -7 / 2 = -3.5 is cut toward zero to -3, not floored to -4.
            Assert.Equal(-3.0, Eval(new QuotientImpl(), -7.0, 2.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrDiv0, Eval(new QuotientImpl(), 5.0, 0.0));
        }

        [Fact]
        public void RandBetweenGivesEveryWholeNumberInTheBounds()
        {
            RandBetweenImpl randBetween = new RandBetweenImpl();
            HashSet<double> seen = new HashSet<double>();
            // Missing one of three values over 300 draws has a chance of about 3 × (2/3)^300, so
            // the final count of 3 checks that both bounds are reachable.
            for (int i = 0; i < 300; i++)
            {
                double value = (double)Eval(randBetween, 1.0, 3.0);
                Assert.Equal(Math.Floor(value), value);
                Assert.InRange(value, 1.0, 3.0);
                seen.Add(value);
            }
            Assert.Equal(3, seen.Count);
            // Equal bounds return that bound, and a lower bound above the upper one gives #NUM!.
            Assert.Equal(5.0, Eval(randBetween, 5.0, 5.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(randBetween, 3.0, 1.0));
        }

        [Fact]
        public void SeriesSumAddsEachCoefficientTimesItsPower()
        {
            // With x = 2, n = 1 and m = 1: 1×2^1 + 2×2^2 + 3×2^3 = 2 + 8 + 24 = 34.
            Assert.Equal(34.0, Eval(new SeriesSumImpl(), 2.0, 1.0, 1.0, new object[,] { { 1.0, 2.0, 3.0 } }));
            // A null coefficient range gives #N/A. A negative x raised to the fractional powers
            // 0.5 and 1.5 has no real value, so it gives #NUM!.
            Assert.Equal(TFlxFormulaErrorValue.ErrNA, Eval(new SeriesSumImpl(), 2.0, 1.0, 1.0, null));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new SeriesSumImpl(), -2.0, 0.5, 1.0, new object[,] { { 1.0, 2.0 } }));
        }

        [Fact]
        public void WeekNumCountsWeeksByTheReturnType()
        {
            DateTime sunday = new DateTime(2024, 1, 7);
            // Under the default type 1, weeks start on Sunday, so this Sunday opens week 2. Under
            // type 2, weeks start on Monday, so it still ends week 1.
            Assert.Equal(2, Eval(new WeekNumImpl(), sunday));
            Assert.Equal(1, Eval(new WeekNumImpl(), sunday, 2.0));
            // Type 21: weeks start on Monday, and week 1 is the first with four days in the year.
            Assert.Equal(1, Eval(new WeekNumImpl(), new DateTime(2021, 1, 3), 2.0));
            // Under type 21, the early Sunday belongs to week 53 of the previous year, and the
            // Monday at year end opens week 1 of the next.
            Assert.Equal(53, Eval(new WeekNumImpl(), new DateTime(2021, 1, 3), 21.0));
            Assert.Equal(1, Eval(new WeekNumImpl(), new DateTime(2024, 12, 30), 21.0));
            // Return types 3 and 0 are undefined and give #NUM!.
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new WeekNumImpl(), sunday, 3.0));
            Assert.Equal(TFlxFormulaErrorValue.ErrNum, Eval(new WeekNumImpl(), sunday, 0.0));
        }
    }
}
