namespace FlexCel.Core
{
	/// <summary>
	/// Describes the options for a TChart
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	abstract public class TChartOptions: System.IComparable, System.IComparable<TChartOptions>
	{
		#region Variables
		/// <summary>
		/// Chart type is fixed when the object is built; ChartType has only a getter, so a
		/// different type needs a new options object.
		/// </summary>
		private TChartType fChartType;
		private bool fChangeColorsOnEachSeries;
		/// <summary>
		/// ZOrder is the only field used for ordering, equality and hashing, so two options with
		/// the same ZOrder compare equal even when every other setting differs.
		/// </summary>
		private int fZOrder;
		private int fAxisNumber;
		private ChartSeriesOptions fSeriesOptions;
		private TChartPlotArea fPlotArea;
		private TDataLabel fDefaultLabel;
		/// <summary>
		/// Describes the options for the chart axis.
		/// </summary>
		/// <param name="aChartType">Specifies the chart type these options control.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		/// <param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		///<param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		protected TChartOptions(TChartType aChartType, bool aChangeColorsOnEachSeries, int aZOrder, int aAxisNumber, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TDataLabel aDefaultLabel)
		{
			// Value fields are stored as passed, with no range check on ZOrder or AxisNumber.
			fChartType = aChartType;
			fChangeColorsOnEachSeries = aChangeColorsOnEachSeries;
			fZOrder = aZOrder;
			fAxisNumber = aAxisNumber;
			// Series options, plot area and default label are cloned, so later changes to the
			// caller's objects do not reach these options. A null argument leaves the field null.
			if (aSeriesOptions != null)
				fSeriesOptions = (ChartSeriesOptions)aSeriesOptions.Clone();
			if (aPlotArea != null)
				fPlotArea = (TChartPlotArea)aPlotArea.Clone();
			// This goes through the DefaultLabel setter rather than the field. The setter only
			// assigns, so the result is the same as writing the field directly.
			if (aDefaultLabel != null)
				DefaultLabel = (TDataLabel)aDefaultLabel.Clone();
		}
		#endregion

		#region Properties

		///<summary>
		/// Specifies the chart type these options control.
		///</summary>
		public TChartType ChartType 
		{
			// There is no setter; ChartType is fixed by the constructor of each subclass.
			get {return fChartType;}
		}

		///<summary>
		/// Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients. 
		///</summary> 
		public bool ChangeColorsOnEachSeries 
		{
			get {return fChangeColorsOnEachSeries;}
			set {fChangeColorsOnEachSeries = value;}
		}

		/// <summary>
		/// Specifies what chart to draw on top of others.
		/// </summary>
		public int ZOrder 
		{
			get {return fZOrder;}
			set {fZOrder = value;}
		}

		/// <summary>
		/// Defines the Y axis this series of the chart is associated with (0 is the primary axis, 1 the secondary).
		/// </summary>
		public int AxisNumber 
		{
			get {return fAxisNumber;}
			set {fAxisNumber = value;}
		}

		/// <summary>
		/// Options that control how each series in the chart looks like.
		/// </summary>
		public ChartSeriesOptions SeriesOptions 
		{
			// The setters below store the given reference without cloning it, unlike the
			// constructor, so the caller and these options share that object afterwards.
			get {return fSeriesOptions;}
			set {fSeriesOptions = value;}
		}	

		/// <summary>
		/// Define how the plot area in the chart is drawn. May be null.
		/// </summary>
		public TChartPlotArea PlotArea
		{
			get {return fPlotArea;}
			set {fPlotArea = value;}
		}

		/// <summary>
		/// Defines the default format for the data points in the series. May be null.
		/// </summary>
		public TDataLabel DefaultLabel 
		{
			get {return fDefaultLabel;}
			set {fDefaultLabel = value;}
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Compares if two options are the same.
		/// </summary>
		/// <param name="obj">Object to Compare.</param>
		/// <returns>-1 if the object is not equal, 0 if it is.</returns>
		public int CompareTo(TChartOptions obj)
		{
			// A null argument sorts as -1, so every instance orders before null under this method.
			if (obj == null) return -1;
		
			// Ordering follows ZOrder alone. For example, options with ZOrder 0 and ZOrder 2 give
			// -1, so the first is drawn earlier and ends up under the second.
			return ZOrder.CompareTo(obj.ZOrder);
		}
		/// <summary>
		/// Compares if two options are the same.
		/// </summary>
		/// <param name="obj">Object to Compare.</param>
		/// <returns>-1 if the object is not equal, 0 if it is.</returns>
		public int CompareTo(System.Object obj)
		{
			// If obj is not a TChartOptions, the cast gives null and the result is -1, the same as
			// for a null argument.
			return CompareTo(obj as TChartOptions);
		}

		///<summary>
		/// Equals function for this object.
		///</summary>
		///<param name="obj">Object to compare this with.</param>
		public override bool Equals(System.Object obj)
		{
			// Equality means equal ZOrder, which keeps Equals in line with CompareTo and
			// GetHashCode.
			return CompareTo(obj as TChartOptions) == 0;
		}

		///<summary>
		/// == comparison.
		///</summary>
		public static bool operator == (TChartOptions o1, TChartOptions o2)
		{
			// The cast to object avoids calling this operator again, which would recurse without
			// end. Two nulls are equal; null and non-null are not.
			if ((object)o1 == null) return ((object) o2 == null); //It is not o2==null do not change.
			// From here o1 is not null, so Equals can be called on it.
			return o1.Equals(o2);
		}

		///<summary>
		/// != comparison.
		///</summary>
		public static bool operator != (TChartOptions s1, TChartOptions s2)
		{
			// The cast to object avoids recursion through this operator. The result is always the
			// opposite of ==.
			if ((object)s1 == null) return ((object)s2 != null); //It is not s2!=null do not change.
			return !s1.Equals(s2);
		}

		///<summary>
		/// &gt; comparison.
		///</summary>
		public static bool operator > (TChartOptions o1, TChartOptions o2)
		{
			// Null operands are handled before CompareTo so it is never called on a null
			// reference. As in CompareTo, every instance orders before null.
			if ((object)o1 == null)
			{
				if ((object)o2 == null) return false;
				return true;
			}
			else
				if ((object)o2 == null) return false;
			// Both operands are non-null here; the result follows the ZOrder order.
			return o1.CompareTo(o2) > 0;
		}

		///<summary>
		///&lt; comparison.
		///</summary>
		public static bool operator < (TChartOptions o1, TChartOptions o2)
		{
			// A null left operand returns false without comparing, and a null right operand returns
			// true, as every instance orders before null.
			if ((object)o1 == null) return false;
			if ((object)o2 == null) return true;
			return o1.CompareTo(o2) < 0; 
		}	
	
		///<summary>
		/// Gets the hashcode for this object.
		///</summary> 
		public override int GetHashCode()
		{
			// Hashing uses only ZOrder, so objects that are equal by Equals always get the same
			// hash code.
			return ZOrder.GetHashCode();
		}
		#endregion
	}

	///<summary>
	///Options for an unknown type of chart (not Bar, Line, Area, Pie or Scatter).
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TUnknownChartOptions: TChartOptions 
	{
		/// <summary>
		/// Options for an unsupported type of chart.
		/// </summary>
		public TUnknownChartOptions()
			: base(TChartType.Unknown, false, -1, 0, null, null, null){}
	}
	///<summary>
	///Options for a bar chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TBarChartOptions: TChartOptions, IStackedOptions 
	{
		#region Variables
		/// <summary>
		/// Stored as a float and passed through without clamping; the constructor documents the
		/// range as 0-100%.
		/// </summary>
		private float fBarOverlap;
		/// <summary>
		/// This is the backing field for CategoriesGap. The constructor documents its range as
		/// 0-500%.
		/// </summary>
		private float fCategoriesOverlap;
		private bool fHorizontal;
		/// <summary>
		/// The StackedMode getter and setter satisfy IStackedOptions, which lets bar and area/line
		/// options be handled alike.
		/// </summary>
		private TStackedMode fStackedMode;
		private ChartLineOptions fSeriesLines;
		private bool fShadow;
		#endregion

		#region Properties

		/// <summary>
		/// Bar Overlap (Bar width percentage).
		/// </summary>
		public float BarOverlap 
		{
			get {return fBarOverlap; }
			set {fBarOverlap = value;}
		}
		/// <summary>
		/// Gap between categories (for example a bar in category 2 may touch one in category 1).
		/// </summary>
		public float CategoriesGap
		{
			get {return fCategoriesOverlap; }
			set {fCategoriesOverlap = value;}
		}
		/// <summary>
		/// Specifies if the chart is horizontal (categories in the left) or vertical (catagories in the bottom).
		/// </summary>
		public bool Horizontal
		{
			get {return fHorizontal; }
			set {fHorizontal = value;}
		}
		/// <summary>
		/// Specifies whether the values of the bars are clumped at the same level ( 100% or Normal) or they are graphed at their real level (TStackedMode.None).
		/// </summary>
		public TStackedMode StackedMode
		{
			get {return fStackedMode; }
			set {fStackedMode = value;}
		}
		/// <summary>
		/// Defines if the bars will have shadows.
		/// </summary>
		public bool HasShadow
		{
			get {return fShadow; }
			set {fShadow = value;}
		}
		
		/// <summary>
		/// If not null, defines the lines that will go between bars.
		/// </summary>
		public ChartLineOptions SeriesLines 
		{
			get { return fSeriesLines;}
			set { fSeriesLines = value;}
		}
		#endregion
			
		#region Methods
		/// <summary>
		/// Defines the options for a Bar Chart.
		/// </summary>		
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aBarOverlap">Defines the amount of overlap of bar charts (0-100%).</param>
		///<param name="aCategoriesOverlap">Defines the gap between categories (0-500%).</param>
		///<param name="aHorizontal">True if the bars are horizontal.</param>
		///<param name="aStackedMode">Defines if the series are located at the same level (100% or Normal) or graphed in the actual value of each series.</param>
		///<param name="aHasShadow">True if the bars have shadows.</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		///<param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		/// <param name="aSeriesLines">If not null, defines the lines that will go between bars.</param>
		public TBarChartOptions(int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, float aBarOverlap, float aCategoriesOverlap, bool aHorizontal, TStackedMode aStackedMode, bool aHasShadow, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TDataLabel aDefaultLabel, ChartLineOptions aSeriesLines):
			base(TChartType.Bar,aChangeColorsOnEachSeries, aZOrder, aAxisNumber, aSeriesOptions, aPlotArea, aDefaultLabel)
		{
			// The scalar settings are stored as given, with no range checks.
			fBarOverlap = aBarOverlap;
			fCategoriesOverlap = aCategoriesOverlap;
			fHorizontal = aHorizontal;
			fStackedMode = aStackedMode;
			fShadow = aHasShadow;
			// SeriesLines is kept by reference, not cloned; null means no lines are drawn between
			// bars.
			fSeriesLines = aSeriesLines;
		}
		#endregion

	}

	///<summary>
	///Options for area and line charts.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TAreaLineChartOptions: TChartOptions, IStackedOptions 
	{
		#region Variables
		/// <summary>
		/// Together with the StackedMode property this satisfies IStackedOptions, in the same way
		/// as the bar options.
		/// </summary>
		private TStackedMode fStackedMode;
		private bool fShadow;
		/// <summary>
		/// Null means no drop bars or drop lines are painted.
		/// </summary>
		private TChartDropBars fDropBars;
		#endregion
		#region Properties
		/// <summary>
		/// Specifies whether the lines of the chart are at the same level (100% or Normal) or at the real level each line reports (TStackedMode.None).
		/// </summary>
		public TStackedMode StackedMode 
		{
			get {return fStackedMode; }
			set {fStackedMode = value;}
		}
		/// <summary>
		/// Defines if line charts will have shadows.
		/// </summary>
		public bool HasShadow
		{
			get {return fShadow; }
			set {fShadow = value;}
		}
		
		/// <summary>
		/// Defines how vertical drop lines are drawn for line charts, and how drop bars for line and area charts are drawn. Null if no drop bar is painted.
		/// </summary>
		public TChartDropBars DropBars
		{
			get  {return fDropBars;}
			set  {fDropBars = value;}
		}
		#endregion

		#region Methods 
		/// <summary>
		/// Defines the options for an Area Chart.
		/// </summary>		
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aStackedMode">Defines if the series are located at the same level (100% or Normal) or graphed in the actual value of each series.</param>
		///<param name="aHasShadow">True if the lines have shadows.</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		/// <param name="aChartType">Specifies the chart type these options control.</param>
		/// <param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDropBars">Defines how vertical drop lines are drawn for line charts, and how drop bars for line and area charts are drawn. Null if no drop bar is painted.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		public TAreaLineChartOptions(TChartType aChartType, int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, TStackedMode aStackedMode, bool aHasShadow, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TChartDropBars aDropBars, TDataLabel aDefaultLabel):
			base(aChartType, aChangeColorsOnEachSeries, aZOrder, aAxisNumber, aSeriesOptions, aPlotArea, aDefaultLabel)
		{
			// The chart type comes from the caller, so the line and area subclasses share this
			// constructor and differ only in the type they pass.
			fStackedMode = aStackedMode;
			fShadow = aHasShadow;
			// Drop bars are cloned, so the caller's instance can be reused without affecting these
			// options; null stays null.
			if (aDropBars != null) fDropBars = (TChartDropBars)aDropBars.Clone();
		}
		#endregion
	}
	///<summary>
	///Options for a line chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TLineChartOptions: TAreaLineChartOptions 
	{
		/// <summary>
		/// Defines the options for a Line Chart.
		/// </summary>				
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aStackedMode">Defines if the series are located at the same level (100% or Normal) or graphed in the actual value of each series.</param>
		///<param name="aHasShadow">True if the lines have shadows.</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		/// <param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDropBars">Defines how vertical drop lines are drawn for line charts, and how drop bars for line and area charts are drawn. Null if no drop bar is painted.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		public TLineChartOptions(int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, TStackedMode aStackedMode, bool aHasShadow, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TChartDropBars aDropBars, TDataLabel aDefaultLabel)
			: base(TChartType.Line, aAxisNumber, aChangeColorsOnEachSeries, aZOrder, aStackedMode, aHasShadow, aSeriesOptions, aPlotArea, aDropBars, aDefaultLabel){}
	}

	///<summary>
	///Options for an area chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TAreaChartOptions: TAreaLineChartOptions 
	{
		/// <summary>
		/// Defines the options for an Area Chart.
		/// </summary>		
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aStackedMode">Defines if the series are located at the same level (100% or Normal) or graphed in the actual value of each series.</param>
		///<param name="aHasShadow">True if the lines have shadows.</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		/// <param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDropBars">Defines how vertical drop lines are drawn for line charts, and how drop bars for line and area charts are drawn. Null if no drop bar is painted.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		public TAreaChartOptions(int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, TStackedMode aStackedMode, bool aHasShadow, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TChartDropBars aDropBars, TDataLabel aDefaultLabel):
			base(TChartType.Area, aAxisNumber, aChangeColorsOnEachSeries, aZOrder, aStackedMode, aHasShadow, aSeriesOptions, aPlotArea, aDropBars, aDefaultLabel){}
	}

	/// <summary>
	/// Options for a pie chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TPieChartOptions: TChartOptions 
	{
		#region Variables
		/// <summary>
		/// The setter reduces this by modulo 360, but the constructor stores the raw argument.
		/// </summary>
		private int fFirstSliceAngle;
		private int fDonutRadius;
		private bool fHasShadow;
		private bool fLeaderLines;
		private ChartLineOptions fLeaderLineStyle;
		#endregion
		#region Properties
		///<summary>
		/// Defines the angle at which the first slice of the pie is drawn (0-360).
		///</summary>
		public int FirstSliceAngle 
		{
			get {return fFirstSliceAngle; }
			// C# % keeps the sign of the dividend. For example, 370 becomes 10, 720 becomes 0 and
			// -30 stays -30, so negative angles are not moved into 0-359.
			set {fFirstSliceAngle = (value % 360);}
		}
		/// <summary>
		/// Defines the radius of the center doughnut of the pie in percentage (0-90%).
		/// </summary>
		public int DonutRadius
		{
			get {return fDonutRadius; }
			// No clamp is applied; the documented range is 0-90%.
			set {fDonutRadius = value;}
		}
		/// <summary>
		/// Defines if the Pie will have shadows.
		/// </summary>
		public bool HasShadow
		{
			get {return fHasShadow; }
			set {fHasShadow = value;}
		}
	
		/// <summary>
		/// Defines if the labels in the pie will have lines that leaded them into the pie slice they correspond to.
		/// </summary>
		public bool LeaderLines
		{
			get {return fLeaderLines; }
			set {fLeaderLines = value;}
		}
	
		/// <summary>
		/// Defines the line options for the Leader Line. May be null.
		/// </summary>
		public ChartLineOptions LeaderLineStyle
		{
			get {return fLeaderLineStyle; }
			set {fLeaderLineStyle = value;}
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// Defines the options for a Pie Chart.
		/// </summary>		
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aFirstSliceAngle">Defines the angle at which the first slice of the pie is drawn (0-360).</param>
		///<param name="aDonutRadius">Defines the radius of the center doughnut of the pie in percentage (0-90%).</param>
		///<param name="aHasShadow">True if the pie has shadows.</param>
		///<param name="aLeaderLines">True if the labels of this pie have leader lines.</param>
		///<param name="aLeaderLineStyle">Defines the style of the Leader line. May be null.</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		/// <param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		public TPieChartOptions(int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, int aFirstSliceAngle, int aDonutRadius, bool aHasShadow, bool aLeaderLines, ChartLineOptions aLeaderLineStyle, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, TDataLabel aDefaultLabel) 
			: base(TChartType.Pie, aChangeColorsOnEachSeries, aZOrder, aAxisNumber, aSeriesOptions, aPlotArea, aDefaultLabel)
		{
			// Assigned directly to the field, so the modulo in the FirstSliceAngle setter is not
			// applied here. For example, 400 stays 400 until the property is set.
			fFirstSliceAngle = aFirstSliceAngle;
			fDonutRadius = aDonutRadius;
			fHasShadow = aHasShadow;
			fLeaderLines = aLeaderLines;
			// The leader line style is cloned only when it is given; null leaves the style unset.
			if (aLeaderLineStyle != null) fLeaderLineStyle = (ChartLineOptions)aLeaderLineStyle.Clone();
		}
		#endregion
	}

	/// <summary>
	/// Options for a scatter chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TScatterChartOptions: TChartOptions 
	{
		#region Variables
		/// <summary>
		/// Passed through unchecked; the constructor documents the range as 0-200.
		/// </summary>
		private int fBubblePercentRatio;
		private TBubbleSizeType fBubbleSizeType;
		/// <summary>
		/// A single options class covers both scatter and bubble charts, and this flag tells them
		/// apart, so ChartType is Scatter in both cases.
		/// </summary>
		private bool fBubbleChart;
		private bool fShowNegativeBubbles;
		private bool fBubbleShadow;
		#endregion
		#region Properties
		/// <summary>
		/// Defines the percentage ratio between maximun and minimun bubble size.
		/// </summary>
		public int BubblePercentRatio 
		{
			get {return fBubblePercentRatio; }
			set {fBubblePercentRatio = value;}
		}

		/// <summary>
		/// Defines if the size of the bubble is determined by area or width.
		/// </summary>
		public TBubbleSizeType BubbleSizeType
		{
			get {return fBubbleSizeType; }
			set {fBubbleSizeType = value;}
		}

		///<summary>
		///Defines if this scatter chart is actually a bubble chart.
		///</summary>
		public bool IsBubbleChart
		{
			get { return fBubbleChart; }
			set { fBubbleChart = value; }
		}

		///<summary>
		///Defines if negative bubbles are shown.
		///</summary>
		public bool ShowNegativeBubbles
		{
			get {return fShowNegativeBubbles;}
			set {fShowNegativeBubbles = value;}
		}

		///<summary>
		///True if bubbles have shadow.
		///</summary>
		public bool BubblesHaveShadow
		{
			get {return fBubbleShadow;}
			set {fBubbleShadow = value;}
		}
		#endregion
		#region Methods 
		/// <summary>
		/// Defines the options for a Scatter Chart or a Bubble Chart.
		/// </summary>		
		///<param name="aAxisNumber">Number of axis to show this series on (0 or 2).</param>
		///<param name="aSeriesOptions">Defines extra options that can be defined at a series level.</param>
		/// <param name="aChangeColorsOnEachSeries">Specifies whether or not to change the color of the area or line, bar, pie base on the series or based on linear gradients.</param>
		/// <param name="aZOrder">Specifies what chart to draw on top of others.</param>
		/// <param name="aPlotArea">Defines how the plot area is drawn.</param>
		/// <param name="aDefaultLabel">Defines the default format for the data points in the series. May be null.</param>
		///<param name="aBubblePercentRatio">Defines the size of the bubbles in a bubble chart as a percentage (0-200).</param>
		///<param name="aBubbleSizeType">Defines if the size of the bubble is determined by the area or the width.</param>
		///<param name="aIsBubbleChart">Specifies if this is a scatter chart or a bubble chart.</param>
		///<param name="aShowNegativeBubbles">Specifies if negative numbers will appear as bubbles.</param>
		///<param name="aBubblesHaveShadow">True if the bubbles have shadows.</param>
		public TScatterChartOptions(int aAxisNumber, bool aChangeColorsOnEachSeries, int aZOrder, ChartSeriesOptions aSeriesOptions, TChartPlotArea aPlotArea, int aBubblePercentRatio, TBubbleSizeType aBubbleSizeType, bool aIsBubbleChart, bool aShowNegativeBubbles, bool aBubblesHaveShadow, TDataLabel aDefaultLabel):
			base(TChartType.Scatter, aChangeColorsOnEachSeries, aZOrder, aAxisNumber, aSeriesOptions, aPlotArea, aDefaultLabel)
		{
			// The bubble settings are stored here even when aIsBubbleChart is false.
			fBubblePercentRatio = aBubblePercentRatio;
			fBubbleSizeType = aBubbleSizeType;
			fBubbleChart = aIsBubbleChart;
			fShowNegativeBubbles = aShowNegativeBubbles;
			fBubbleShadow = aBubblesHaveShadow;
		}
		#endregion
	}

	/// <summary>
	/// Defines the Frame options for a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartFrameOptions: System.ICloneable
	{
		#region Variables
		/// <summary>
		/// Any of the three members may be null; Clone checks each one before copying it.
		/// </summary>
		private ChartLineOptions fLineOptions;
		private ChartFillOptions fFillOptions;
		private TShapeOptionList fExtraOptions;
		/// <summary>
		/// Defines the default chart properties.
		/// </summary> 
		/// <param name="aLineOptions">Defines the lines of the chart.</param>
		/// <param name="aFillOptions">Defines the Fill of the chart.</param>
		/// <param name="aExtraOptions">Extra drawing options. May be null.</param>
		public TChartFrameOptions(ChartLineOptions aLineOptions, ChartFillOptions aFillOptions, TShapeOptionList aExtraOptions)
		{
			// The constructor keeps the passed references without cloning them. Clone is what
			// produces independent copies.
			fLineOptions = aLineOptions;
			fFillOptions = aFillOptions;
			fExtraOptions = aExtraOptions;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Specifies how the background of the chart frame is filled.
		/// </summary>
		public ChartFillOptions FillOptions 
		{
			get {return fFillOptions; }
			set {fFillOptions = value; }
		}

		/// <summary>
		/// Specifies how the lines of the chart frame are drawn.
		/// </summary>
		public ChartLineOptions LineOptions 
		{
			get {return fLineOptions; }
			set {fLineOptions = value; }
		}

		/// <summary>
		/// Extra drawing options. May be null.
		/// </summary> 
		public TShapeOptionList ExtraOptions
		{
			get {return fExtraOptions; }
			set {fExtraOptions = value; }
		}	
		#endregion

		#region ICloneable Members
	
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// Each part is cloned separately so that the copy shares no mutable object with the
			// source, and nulls stay null.
			ChartLineOptions LineOptions = fLineOptions == null? null : (ChartLineOptions) fLineOptions.Clone();
			ChartFillOptions FillOptions = fFillOptions == null? null : (ChartFillOptions) fFillOptions.Clone();
			TShapeOptionList ExtraOptions = fExtraOptions == null? null : (TShapeOptionList) fExtraOptions.Clone();
	
			// The new instance is built through the public constructor, so a field added later
			// must also be passed here or it will be lost in the copy.
			return new TChartFrameOptions(LineOptions, FillOptions, ExtraOptions);
		}

		#endregion
	}
	
	/// <summary>
	/// Defines position and format for the text on a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartLabelPosition: System.ICloneable
	{
		/// <summary>
		/// The two modes say how to read the coordinate pairs: X1/Y1 follow TopLeftMode and X2/Y2
		/// follow BottomRightMode.
		/// </summary>
		private TChartLabelPositionMode fTopLeftMode;
		private TChartLabelPositionMode fBottomRightMode;
		/// <summary>
		/// The constructor documents all dimensions in points.
		/// </summary>
		private int fX1;
		private int fY1;
		private int fX2;
		private int fY2;
		
		/// <summary>
		/// Defines the position an style of a TChart Text. All dimensions are in points.
		/// </summary>
		/// <param name="aTopLeftMode">The position mode of examining <paramref name="aX1"></paramref> and <paramref name="aY1"></paramref></param>
		/// <param name="aBottomRightMode">The position mode of examining <paramref name="aX2"></paramref> and <paramref name="aY2"></paramref></param>
		/// <param name="aX1">The X position of the top left corner of the text.</param>
		/// <param name="aY1">The Y position of the top left corner of the text.</param>
		/// <param name="aX2">The X position of the bottom right corner of the text box or TChartLabelPositionMode.Auto.</param>
		/// <param name="aY2">The Y position of the bottom right corner of the text box or TChartLabelPositionMode.No.</param>
		public TChartLabelPosition(TChartLabelPositionMode aTopLeftMode, TChartLabelPositionMode aBottomRightMode, int aX1, int aY1, int aX2, int aY2)
		{
			// Values are assigned through the property setters, which store them unchanged.
			TopLeftMode = aTopLeftMode;
			BottomRightMode = aBottomRightMode;
			X1 = aX1;
			Y1 = aY1;
			X2 = aX2;
			Y2 = aY2;
		}
		
		///<summary>
		///The position mode of examining X1 and Y1
		///</summary>
		public TChartLabelPositionMode TopLeftMode
		{
			get {return fTopLeftMode;}
			set {fTopLeftMode = value;}
		}

		///<summary>
		/// The position mode of examining X2 and Y2
		///</summary>
		public TChartLabelPositionMode BottomRightMode
		{
			get {return fBottomRightMode;}
			set {fBottomRightMode = value;}
		}
		/// <summary>
		/// The X position of the top left corner of the text.
		/// </summary>
		public int X1
		{
			get {return fX1;}
			set {fX1 = value;}
		}

		/// <summary>
		/// The Y position of the top left corner of the text.
		/// </summary>
		public int Y1
		{
			get {return fY1;}
			set {fY1 = value;}
		}

		/// <summary>
		/// The X position of the bottom right corner of the text box or TChartLabelPositionMode.Auto.
		/// </summary>
		public int X2
		{
			get {return fX2;}
			set {fX2 = value;}
		}

		/// <summary>
		/// The Y position of the bottom right corner of the text box or TChartLabelPositionMode.No.
		/// </summary>
		public int Y2
		{
			get {return fY2;}
			set {fY2 = value;}
		}

		#region ICloneable Members

		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// A shallow copy is enough because every field is an int or an enum value.
			return MemberwiseClone();
		}

		#endregion
	}

	/// <summary>
	/// Defines the Text options for a chart text.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartTextOptions: System.ICloneable
	{
		#region Variables
		/// <summary>
		/// The box coordinates are longs, while TChartLabelPosition uses ints, so values copied
		/// between them may need a cast.
		/// </summary>
		private long fX;
		private long fY;
		private long fWidth;
		private long fHeight;
		private TFlxChartFont fFont;
		private THFlxAlignment fHAlign;
		private TVFlxAlignment fVAlign;
		private TBackgroundMode fBackgoundMode;
		private ChartFillOptions fTextColor;
		/// <summary>
		/// This is a byte, so the range is 0-255. The property summary gives 255 as a second
		/// horizontal value besides 0.
		/// </summary>
		private byte fRotation;
		///<summary>
		///Specifies the exact position for the text of this series point.
		///</summary>
		public TChartLabelPosition Position;
		/// <summary>
		/// Creates empty Text properties for a chart element.
		/// </summary>
		public TChartTextOptions()
		{
		}
		#endregion 	
		#region Properties

		/// <summary>
		/// Defines the font options.
		/// </summary>
		public TFlxChartFont Font 
		{
			get {return fFont; }
			set {fFont = value; }
		}

		/// <summary>
		/// Defines the text color as at a series level.
		/// </summary>
		public ChartFillOptions TextColor 
		{
			get {return fTextColor; }
			set {fTextColor = value; }
		}

		/// <summary>
		/// Defines if the backgroud is transparent.
		/// </summary>
		public TBackgroundMode BackgoundMode 
		{
			get {return fBackgoundMode; }
			set {fBackgoundMode = value; }
		}

		/// <summary>
		/// Defines the horizontal alignment of text.
		/// </summary>
		public THFlxAlignment HAlign 
		{
			get {return fHAlign; }
			set {fHAlign = value; }
		}

		/// <summary>
		/// Defines the vertical alignment of text.
		/// </summary>
		public TVFlxAlignment VAlign 
		{
			get {return fVAlign; }
			set {fVAlign = value; }
		}

		///<summary>
		/// 0,255: Horizontal.
		/// 1-90: Letters Uppward.
		/// 91-180: Letter Downwards
		/// 181-270: Uppwards.
		/// 271-80: Downwards.
		///</summary> 
		public byte Rotation 
		{ 
			get {return fRotation;}
			set {fRotation = value;}
		}

		/// <summary>
		/// Leftmost co-ordinate of the text box.
		/// </summary>
		public long X 
		{
			get {return fX; }
			set {fX = value; }
		}

		/// <summary>
		/// Topmost co-ordinate of the text box.
		/// </summary>
		public long Y 
		{
			get {return fY; }
			set {fY = value; }
		}

		/// <summary>
		/// Height of the text box.
		/// </summary>
		public long Height
		{
			get {return fHeight; }
			set {fHeight = value; }
		}

		/// <summary>
		/// Width of the text box.
		/// </summary>
		public long Width 
		{
			get {return fWidth; }
			set {fWidth = value; }
		}

		#endregion
		#region Methods
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// MemberwiseClone copies the value fields and alignment at once. The reference members
			// are then replaced with their own clones, so the copy does not share them.
			TChartTextOptions result = (TChartTextOptions)MemberwiseClone();
			// Each reference is cloned only if it is not null, so a null member stays null in the
			// copy.
			if (Font != null)
				result.Font = (TFlxChartFont)Font.Clone();
			if (TextColor != null)
				result.TextColor = (ChartFillOptions)TextColor.Clone();
			if (Position != null)
				result.Position = (TChartLabelPosition)Position.Clone();

			return result;
		}
		#endregion
	}
	
	/// <summary>
	/// Defines the plot area of a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartPlotArea: System.ICloneable
	{
		/// <summary>
		/// This is the only state; null means no frame options are set.
		/// </summary>
		private TChartFrameOptions fChartFrameOptions;
		///<summary>
		/// Defines the plot area and frame options of a TChart.
		///</summary>
		public TChartPlotArea(TChartFrameOptions aChartFrameOptions)
		{
			// The frame options are stored by reference. Clone is the method that makes a separate
			// copy.
			fChartFrameOptions = aChartFrameOptions;
		}
		#region Properties
		///<summary>
		/// Defines the line and fill style of this part of the chart.
		///</summary>
		public TChartFrameOptions ChartFrameOptions
		{
			get {return fChartFrameOptions; }
			set {fChartFrameOptions = value;}
		}

		#endregion
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{		
			// A null frame gives a plot area whose frame is also null, and no exception is thrown.
			TChartFrameOptions frm = null;
			if (fChartFrameOptions != null)
				frm = (TChartFrameOptions)fChartFrameOptions.Clone();
			return new TChartPlotArea(frm);
		}
		#endregion
	}
}
