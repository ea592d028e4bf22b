/*
 * Pins down which chart option constructors copy the objects they are given and which keep them by
 * reference, and what each Clone duplicates. It also checks the defaults a chart axis builds when
 * handed nulls. Chart options compare and sort by z-order alone, whatever the chart type. The
 * Frame and Bar helpers build minimal inputs, so each test varies only the part it checks.
 */
using System.Collections.Generic;
using System.Drawing;
using FlexCel.Core;
using Xunit;

namespace Program.Tests
{
    public class ChartOptionsTests
    {
        /// <summary>
        /// Returns a new frame each call with fresh line, fill and extra options, so no assertion
        /// shares mutable parts with another.
        /// </summary>
        private static TChartFrameOptions Frame()
        {
            return new TChartFrameOptions(new ChartLineOptions(), new ChartFillOptions(), new TShapeOptionList());
        }

        /// <summary>
        /// Only the z-order varies, so bars built here differ in nothing but what the comparisons
        /// look at.
        /// </summary>
        private static TBarChartOptions Bar(int zOrder)
        {
            return new TBarChartOptions(0, false, zOrder, 0, 150, false, TStackedMode.None, false, null, null, null, null);
        }

        [Fact]
        public void AxisClonesWhatItIsGivenAndDefaultsWhatIsMissing()
        {
            TFlxChartFont font = new TFlxChartFont();
            TAxisLineOptions lines = new TAxisLineOptions { MainAxis = new ChartLineOptions(), DoNotDrawLabelsIfNotDrawingAxis = true };
            TAxisTickOptions ticks = new TAxisTickOptions(default(TTickType), default(TTickType), default(TAxisLabelPosition), default(TBackgroundMode), Color.Red, 45);
            TAxisRangeOptions range = new TAxisRangeOptions(1, 2, true, false, true);
            TDataLabel caption = new TDataLabel();
            // The value axis constructor clones the font, line, tick, range and caption objects,
            // so later changes to the originals cannot reach the axis.
            TValueAxis axis = new TValueAxis(0, 10, 2, 1, 0, TValueAxisOptions.AutoCross, font, "0.0", lines, ticks, range, caption);

            Assert.NotSame(font, axis.Font);
            Assert.NotSame(lines, axis.AxisLineOptions);
            // The clone is deep: the main axis line inside the line options is copied too, an
            // unset major grid line stays null, and the flags carry over.
            Assert.NotSame(lines.MainAxis, axis.AxisLineOptions.MainAxis);
            Assert.Null(axis.AxisLineOptions.MajorGridLines);
            Assert.True(axis.AxisLineOptions.DoNotDrawLabelsIfNotDrawingAxis);
            Assert.NotSame(ticks, axis.TickOptions);
            Assert.Equal(45, axis.TickOptions.Rotation);
            Assert.Equal(Color.Red, axis.TickOptions.LabelColor);
            Assert.NotSame(range, axis.RangeOptions);
            Assert.True(axis.RangeOptions.ReverseCategories);
            Assert.NotSame(caption, axis.Caption);
            Assert.Equal("0.0", axis.NumberFormat);

            // Null axes are replaced by defaults with every Auto flag set, and the default
            // category axis has no font.
            TChartAxis chartAxis = new TChartAxis(1, Rectangle.Empty, null, null);
            TCategoryAxis category = Assert.IsType<TCategoryAxis>(chartAxis.CategoryAxis);
            Assert.Equal(TCategoryAxisOptions.AutoMin | TCategoryAxisOptions.AutoMax | TCategoryAxisOptions.AutoMajor | TCategoryAxisOptions.AutoMinor
                | TCategoryAxisOptions.AutoBase | TCategoryAxisOptions.AutoCrossDate | TCategoryAxisOptions.AutoDate, category.AxisOptions);
            Assert.Null(category.Font);
            Assert.Equal(TValueAxisOptions.AutoMin | TValueAxisOptions.AutoMax | TValueAxisOptions.AutoMajor | TValueAxisOptions.AutoMinor | TValueAxisOptions.AutoCross,
                chartAxis.ValueAxis.AxisOptions);
            // An axis passed in is kept by reference, not cloned.
            Assert.Same(axis, new TChartAxis(1, Rectangle.Empty, axis, axis).CategoryAxis);
        }

        [Fact]
        public void LegendKeepsItsPartsAndItsCloneCopiesTheFrameAndTextOptions()
        {
            TChartFrameOptions frame = Frame();
            TChartTextOptions text = new TChartTextOptions();
            TChartLegend legend = new TChartLegend(1, 2, 72, 36, default(TChartLegendPos), frame, text);
            // The legend constructor keeps the frame by reference. Clone copies both the frame and
            // the text options, so rotating the copy's text leaves the original at 0.
            Assert.Same(frame, legend.Frame);

            TChartLegend copy = (TChartLegend)legend.Clone();
            Assert.NotSame(frame, copy.Frame);
            copy.TextOptions.Rotation = 90;
            Assert.Equal(0, legend.TextOptions.Rotation);
            Assert.Equal(72, copy.Width);

            // Cloning a legend entry copies its text format and keeps the deleted flag.
            TLegendEntryOptions entry = new TLegendEntryOptions(true, text);
            TLegendEntryOptions entryCopy = (TLegendEntryOptions)entry.Clone();
            Assert.NotSame(text, entryCopy.TextFormat);
            Assert.True(entryCopy.EntryDeleted);
        }

        [Fact]
        public void ChartTypeOptionsCloneTheirSharedPartsAndKeepTheRest()
        {
            ChartSeriesOptions series = new ChartSeriesOptions();
            TChartPlotArea plotArea = new TChartPlotArea(Frame());
            TDataLabel label = new TDataLabel();
            ChartLineOptions seriesLines = new ChartLineOptions();
            // The bar constructor copies the series options, plot area and default label, but
            // keeps the series lines object itself.
            TBarChartOptions bar = new TBarChartOptions(1, true, 2, 10, 150, true, TStackedMode.None, true, series, plotArea, label, seriesLines);
            Assert.Equal(TChartType.Bar, bar.ChartType);
            Assert.NotSame(series, bar.SeriesOptions);
            Assert.NotSame(plotArea, bar.PlotArea);
            Assert.NotSame(label, bar.DefaultLabel);
            Assert.Same(seriesLines, bar.SeriesLines);
            IStackedOptions stacked = bar;
            Assert.Equal(TStackedMode.None, stacked.StackedMode);

            // Cloning drop bars copies the up bar down to its frame but shares the drop lines
            // object, and a missing down bar stays null.
            TChartDropBars dropBars = new TChartDropBars(new ChartLineOptions(), null, new TChartOneDropBar(Frame(), 150), null);
            TLineChartOptions line = new TLineChartOptions(0, false, 0, TStackedMode.None, false, null, null, dropBars, null);
            Assert.Equal(TChartType.Line, line.ChartType);
            Assert.NotSame(dropBars, line.DropBars);
            Assert.Same(dropBars.DropLines, line.DropBars.DropLines);
            Assert.NotSame(dropBars.UpBar, line.DropBars.UpBar);
            Assert.NotSame(dropBars.UpBar.Frame, line.DropBars.UpBar.Frame);
            Assert.Null(line.DropBars.DownBar);
            Assert.Null(line.SeriesOptions);
            Assert.Equal(TChartType.Area, new TAreaChartOptions(0, false, 0, TStackedMode.None, false, null, null, null, null).ChartType);

            ChartLineOptions leaderLines = new ChartLineOptions();
            // The pie constructor clones its leader line style.
            TPieChartOptions pie = new TPieChartOptions(0, false, 0, 0, 50, false, true, leaderLines, null, null, null);
            Assert.Equal(TChartType.Pie, pie.ChartType);
            Assert.NotSame(leaderLines, pie.LeaderLineStyle);

            // The eighth argument, true here, marks the scatter chart as a bubble chart.
            TScatterChartOptions scatter = new TScatterChartOptions(0, false, 0, null, null, 100, default(TBubbleSizeType), true, false, false, null);
            Assert.Equal(TChartType.Scatter, scatter.ChartType);
            Assert.True(scatter.IsBubbleChart);

            TUnknownChartOptions unknown = new TUnknownChartOptions();
            Assert.Equal(TChartType.Unknown, unknown.ChartType);
            // Unknown chart options report a z-order of -1.
            Assert.Equal(-1, unknown.ZOrder);
        }

        [Fact]
        public void FrameTextAndPlotAreaClonesShareNothing()
        {
            TChartFrameOptions frame = Frame();
            // A plot area keeps the frame it is given. Cloning the frame copies its line, fill and
            // extra options, and null parts stay null.
            Assert.Same(frame, new TChartPlotArea(frame).ChartFrameOptions);
            TChartFrameOptions frameCopy = (TChartFrameOptions)frame.Clone();
            Assert.NotSame(frame.LineOptions, frameCopy.LineOptions);
            Assert.NotSame(frame.FillOptions, frameCopy.FillOptions);
            Assert.NotSame(frame.ExtraOptions, frameCopy.ExtraOptions);
            Assert.Null(((TChartFrameOptions)new TChartFrameOptions(null, null, null).Clone()).LineOptions);

            TChartTextOptions text = new TChartTextOptions { Font = new TFlxChartFont(), TextColor = new ChartFillOptions(), Rotation = 90, X = 5 };
            text.Position = new TChartLabelPosition(TChartLabelPositionMode.Auto, TChartLabelPositionMode.No, 1, 2, 3, 4);
            // The text clone copies the font, colour and position, including both position modes
            // and the coordinates, and keeps scalar values such as Rotation and X.
            TChartTextOptions textCopy = (TChartTextOptions)text.Clone();
            Assert.NotSame(text.Font, textCopy.Font);
            Assert.NotSame(text.TextColor, textCopy.TextColor);
            Assert.NotSame(text.Position, textCopy.Position);
            Assert.Equal(TChartLabelPositionMode.No, textCopy.Position.BottomRightMode);
            Assert.Equal(4, textCopy.Position.Y2);
            Assert.Equal(90, textCopy.Rotation);
            Assert.Equal(5, textCopy.X);

            TChartPlotArea plotArea = new TChartPlotArea(frame);
            // Cloning a plot area clones its frame, and a null frame stays null.
            Assert.NotSame(frame, ((TChartPlotArea)plotArea.Clone()).ChartFrameOptions);
            Assert.Null(((TChartPlotArea)new TChartPlotArea(null).Clone()).ChartFrameOptions);
        }

        [Fact]
        public void ChartOptionsOrderAndCompareByZOrderAlone()
        {
            TChartOptions low = Bar(0);
            TChartOptions high = new TPieChartOptions(0, false, 2, 0, 0, false, false, null, null, null, null);
            TChartOptions sameAsHigh = Bar(2);
            TChartOptions none = null;

            // CompareTo orders by z-order, and anything that is not chart options compares as -1.
            Assert.Equal(-1, low.CompareTo(high));
            Assert.Equal(-1, low.CompareTo("not options"));
            // A bar and a pie with z-order 2 are equal and have equal hash codes, because only the
            // z-order is compared.
            Assert.True(high == sameAsHigh);
            Assert.True(high.Equals(sameAsHigh));
            Assert.Equal(high.GetHashCode(), sameAsHigh.GetHashCode());
            Assert.True(low != high);
            Assert.True(high > low);
            Assert.True(low < high);
            // Null sorts above any options: low < none and none > low both hold, while two nulls
            // are not ordered.
            Assert.False(low == none);
            Assert.True(none == null);
            Assert.True(low < none);
            Assert.True(none > low);
            Assert.False(none > none);

            // List.Sort uses the same CompareTo, so the lowest z-order comes first.
            List<TChartOptions> charts = new List<TChartOptions> { high, low };
            charts.Sort();
            Assert.Same(low, charts[0]);
        }

        [Fact]
        public void PieFirstSliceAngleIsReducedOnlyBySetting()
        {
            TPieChartOptions pie = new TPieChartOptions(0, false, 0, 400, 0, false, false, null, null, null, null);
            // The constructor stores 400 as given. Only the setter reduces by 360, so 370 becomes
            // 10, while -30 stays negative.
            Assert.Equal(400, pie.FirstSliceAngle);
            pie.FirstSliceAngle = 370;
            Assert.Equal(10, pie.FirstSliceAngle);
            pie.FirstSliceAngle = -30;
            Assert.Equal(-30, pie.FirstSliceAngle);
        }
    }
}
