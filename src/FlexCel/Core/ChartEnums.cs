namespace FlexCel.Core
{
	/// <summary>
	/// The type of a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TChartType
	{
		/// <summary>A chart type that is not one of the others.</summary>
		Unknown,
		/// <summary>A bar chart.</summary>
		Bar,
		/// <summary>A line chart.</summary>
		Line,
		/// <summary>An area chart.</summary>
		Area,
		/// <summary>A pie chart.</summary>
		Pie,
		/// <summary>A scatter or bubble chart.</summary>
		Scatter
	}

	/// <summary>
	/// How the series of a chart are stacked.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TStackedMode
	{
		/// <summary>The series are drawn at their real level.</summary>
		None
	}

	/// <summary>
	/// How the coordinates of a chart label are read.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TChartLabelPositionMode
	{
		/// <summary>The position is calculated automatically.</summary>
		Auto,
		/// <summary>The coordinate is not used.</summary>
		No
	}

	/// <summary>
	/// How the tick marks of an axis are drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TTickType
	{
	}

	/// <summary>
	/// Where the labels of an axis are drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TAxisLabelPosition
	{
	}

	/// <summary>
	/// Whether the background of a text is transparent.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TBackgroundMode
	{
	}

	/// <summary>
	/// Where the legend is placed in a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TChartLegendPos
	{
	}

	/// <summary>
	/// Whether the size of a bubble is given by its area or its width.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TBubbleSizeType
	{
	}

	/// <summary>
	/// The horizontal alignment of a text.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum THFlxAlignment
	{
	}

	/// <summary>
	/// The vertical alignment of a text.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TVFlxAlignment
	{
	}

	/// <summary>
	/// The values of a category axis that were calculated automatically.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Flags]
	public enum TCategoryAxisOptions
	{
		/// <summary>The minimum.</summary>
		AutoMin = 1,
		/// <summary>The maximum.</summary>
		AutoMax = 2,
		/// <summary>The major unit.</summary>
		AutoMajor = 4,
		/// <summary>The minor unit.</summary>
		AutoMinor = 8,
		/// <summary>The base unit.</summary>
		AutoBase = 16,
		/// <summary>The crossing point.</summary>
		AutoCrossDate = 32,
		/// <summary>Whether the axis holds dates.</summary>
		AutoDate = 64
	}

	/// <summary>
	/// The values of a value axis that were calculated automatically.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Flags]
	public enum TValueAxisOptions
	{
		/// <summary>The minimum.</summary>
		AutoMin = 1,
		/// <summary>The maximum.</summary>
		AutoMax = 2,
		/// <summary>The major unit.</summary>
		AutoMajor = 4,
		/// <summary>The minor unit.</summary>
		AutoMinor = 8,
		/// <summary>The crossing point.</summary>
		AutoCross = 16
	}

	/// <summary>
	/// Chart options whose series can be stacked.
	/// </summary>
	public interface IStackedOptions
	{
		/// <summary>
		/// How the series are stacked.
		/// </summary>
		TStackedMode StackedMode {get; set;}
	}
}
