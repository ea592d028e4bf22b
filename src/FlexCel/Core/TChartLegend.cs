using System;

namespace FlexCel.Core
{
	/// <summary>
	/// Defines how (and if) the Legend of a chart is drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartLegend: System.ICloneable
	{
		#region Variables
		/// <summary>
		/// Values are in points, where 1 point is 1/72 inch, so a Width of 72 is one inch.
		/// </summary>
		private TChartFrameOptions fFrame;
		private long fX;
		private long fY;
		private long fWidth;
		private long fHeight;
		private TChartLegendPos fPlacement;
		private TChartTextOptions fTextOptions;
		
		/// <summary>
		/// Defines how the legend of a chart is drawn. Values are in points (1 point is 1/72 inch.).
		/// </summary>
		/// <param name="aX">Leftmost Co-ordinate of the Legend.</param>
		/// <param name="aY">Topmost Co-ordinate of the Legend.</param>
		/// <param name="aWidth">Width of the Legend.</param>
		/// <param name="aHeight">Height of the Legend.</param>
		/// <param name="aPlacement">Specifies how the legend will be place in (relative to) the chart.</param>
		/// <param name="aFrame">Frame options of the legend.</param>
		/// <param name="aTextOptions">Text options of the legend.</param>
		public TChartLegend(long aX, long aY, long aWidth, long aHeight, TChartLegendPos aPlacement, TChartFrameOptions aFrame, TChartTextOptions aTextOptions)
		{
			// The frame and text options are kept by reference; Clone is the way to get separate
			// copies of them.
			fX = aX;
			fY = aY;
			fWidth = aWidth;
			fHeight = aHeight;
			fPlacement = aPlacement;
			fFrame = aFrame;
			fTextOptions = aTextOptions;
		}
		#endregion 	
		#region Properties
		/// <summary>
		/// Leftmost Co-ordinate of the Legend.
		/// </summary>
		public long X 
		{
			get {return fX; }
			set {fX = value; }
		}
		/// <summary>
		/// Topmost Co-ordinate of the Legend.
		/// </summary>
		public long Y 
		{
			get {return fY; }
			set {fY = value; }
		}
		/// <summary>
		/// Height of the Legend.
		/// </summary>
		public long Height
		{
			get {return fHeight; }
			set {fHeight = value; }
		}
		/// <summary>
		/// Width of the Legend.
		/// </summary>
		public long Width 
		{
			get {return fWidth; }
			set {fWidth = value; }
		}
		/// <summary>
		/// Specifies how the legend will be place in (relative to) the chart.
		/// </summary>
		public TChartLegendPos Placement 
		{
			get {return fPlacement; }
			set {fPlacement = value; }
		}
		/// <summary>
		/// Frame options of the legend.
		/// </summary>
		public TChartFrameOptions Frame 
		{
			get {return fFrame; }
			set {fFrame = value; }
		}
		/// <summary>
		/// Text options of the legend.
		/// </summary>
		public TChartTextOptions TextOptions 
		{
			get {return fTextOptions; }
			set {fTextOptions = value; }
		}
		#endregion

		
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// The shallow copy brings over the coordinates and placement. After that Frame and
			// TextOptions are replaced with clones, so the copy shares neither with the source.
			TChartLegend result = (TChartLegend)MemberwiseClone();
			// The check uses the property, but the clone comes from the field; both refer to the
			// same value.
			if (Frame != null)
				result.Frame = (TChartFrameOptions)fFrame.Clone();
			if (TextOptions != null)
				result.TextOptions = (TChartTextOptions)fTextOptions.Clone();
		
			return result;
		}
		#endregion
	}

	///<summary>
	///Define the format of a data label in a chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TLegendEntryOptions: System.ICloneable
	{
		/// <summary>
		/// A true value means the entry is hidden.
		/// </summary>
		private bool fEntryDeleted;
		private TChartTextOptions fTextFormat;

		///<summary>
		///Defines how a data label is painted.
		///</summary>
		///<param name="aEntryDeleted">Defines if we should show this entry or not (show, name and value).</param>
		///<param name="aTextFormat">Specifies the format for the text for this label. May be null.</param>
		public TLegendEntryOptions(bool aEntryDeleted, TChartTextOptions aTextFormat)
		{
			fEntryDeleted = aEntryDeleted;
			fTextFormat = aTextFormat;
		}

		#region Properties
		/// <summary>
		/// Defines if we should show this entry or not (show, name and value).
		/// </summary>
		public bool EntryDeleted
		{
			get { return fEntryDeleted;}
			set { fEntryDeleted = value;}
		}
		/// <summary>
		/// Specifies the format for the text for this label. May be null.
		/// </summary>
		public TChartTextOptions TextFormat
		{
			get { return fTextFormat;}
			set { fTextFormat = value;}
		}
		#endregion
		
		#region ICloneable Members

		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// The shallow copy brings over EntryDeleted; TextFormat is then cloned so its font and
			// color are not shared.
			TLegendEntryOptions result = (TLegendEntryOptions)MemberwiseClone();
			if (TextFormat != null)
				result.TextFormat = (TChartTextOptions)TextFormat.Clone();

			return result;
		}

		#endregion
	}

	/// <summary>
	/// Options for drop bars (not the kind that serve beer).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartDropBars: System.ICloneable
	{
		/// <summary>
		/// The up and down bars are cloned in depth by Clone. The two line options are copied by
		/// reference only.
		/// </summary>
		private TChartOneDropBar fUpBar;
		private TChartOneDropBar fDownBar;
		private ChartLineOptions fDropLines;
		private ChartLineOptions fHiLoLines;
		
		///<summary>
		/// Contains the Frame and Gap width options for a drop bar.
		///</summary>
		///<param name="aDropLines">Shows the lines that go from the bars to the axis. Lines are in chart line options.</param>
		///<param name="aHiLoLines">Shows the lines that connect the Hi and Low values.</param>
		///<param name="aUpBar">Defines the Frame option and width of the Up Bars.</param>
		///<param name="aDownBar">Defines the Frame option and width of the Down Bars.</param>
		public TChartDropBars(ChartLineOptions aDropLines, ChartLineOptions aHiLoLines, TChartOneDropBar aUpBar, TChartOneDropBar aDownBar)
		{
			// All four references are stored as passed, and any of them may be null.
			fDropLines = aDropLines;
			fHiLoLines = aHiLoLines;
			fUpBar = aUpBar;
			fDownBar = aDownBar;
		}

		#region Properties

		///<summary>
		///Specifies the logo lines for the chart. These are lines from the data point to the category axis. comes as options of line charts in excel and it is parsed here.
		///</summary>
		public ChartLineOptions DropLines
		{
			get {return fDropLines;}
			set {fDropLines = value;}
		}

		///<summary>
		///The Hi-Low lines of a chart. These are lines from the graph to the Open/Close options at each category. It comes as options of line charts in excel and it is parsed here.
		///</summary>
		public ChartLineOptions HiLoLines
		{
			get {return fHiLoLines;}
			set {fHiLoLines = value;}
		}

		///<summary>
		///Frame Options and gap width for the up bars. Only used in stock charts.
		///</summary>
		public TChartOneDropBar UpBar
		{
			get {return fUpBar;}
			set {fUpBar = value;}
		}

		///<summary>
		///Frame Options and gap width for the down bars. Only used in stock charts.
		///</summary>
		public TChartOneDropBar DownBar
		{
			get {return fDownBar;}
			set {fDownBar = value;}
		}
		#endregion
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// After MemberwiseClone the copy shares DropLines and HiLoLines with the source. Only
			// the bar objects are replaced with clones.
			TChartDropBars result = (TChartDropBars)MemberwiseClone();
			// Null bars stay null in the copy.
			if (fUpBar != null)
				result.fUpBar = (TChartOneDropBar)fUpBar.Clone();

			if (fDownBar != null)
				result.fDownBar = (TChartOneDropBar)fDownBar.Clone();

			return result;
		}
		#endregion
	}

	///<summary>
	///Contains the Frame options and the width for an up or down bars in a chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartOneDropBar: System.ICloneable
	{
		private TChartFrameOptions fFrame;
		/// <summary>
		/// GapWidth is a percentage and is stored without a range check.
		/// </summary>
		private int fGapWidth;
		///<summary>
		///Contains the Frame options and the width for an up or down bars in a chart.
		///</summary>
		///<param name="aFrame">Frame options for the bars, in chartframeoptions.</param>
		///<param name="aGapWidth">Gap width as percentage.</param>
		public TChartOneDropBar(TChartFrameOptions aFrame, int aGapWidth)
		{
			fFrame = aFrame;
			fGapWidth = aGapWidth ;
		}
		
		///<summary>
		///Frame options for the bars, in chartframeoptions.
		///</summary>
		public TChartFrameOptions Frame 
		{
			get {return fFrame;}
			set {fFrame = value;}
		}
		/// <summary>
		/// Gap width as percentage
		/// </summary>
		public int GapWidth
		{
			get {return fGapWidth;}
			set {fGapWidth = value;}
		}

		#region ICloneable Members

		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			// The shallow copy brings over GapWidth; the frame is then cloned so the copy does not
			// share it.
			TChartOneDropBar result = (TChartOneDropBar)MemberwiseClone();
			if (Frame != null)
				result.Frame = (TChartFrameOptions)fFrame.Clone();
		
			return result;
		}

		#endregion
	}

}
