namespace FlexCel.Core
{
	///<summary>
	///Defines how an axis line is drawn for a chart.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TAxisLineOptions: System.ICloneable
	{
		#region Variables
		/// <summary>
		/// The line that shows the axis (X or Y axis) in the chart.
		/// </summary>
		private ChartLineOptions fMainAxis;

		/// <summary>
		/// The line that shows the major gridlines in the graph.
		/// </summary>
		private ChartLineOptions fMajorGridLines;

		/// <summary>
		/// The line that shows the minor gridlines in the graph.
		/// </summary>
		private ChartLineOptions fMinorGridLines;

		/// <summary>
		/// The line that shows the walls of the graph. Not used by the TValueAxis.
		/// </summary>
		private ChartLineOptions fWallLines;

		/// <summary>
		/// This is a plain bool, so Clone copies it by value after cloning the line members.
		/// </summary>
		private bool fDoNotDrawLabelsIfNotDrawingAxis;
		#endregion
	
		#region Properties
		/// <summary>
		/// The line that shows the axis (X or Y axis) in the chart.
		/// </summary>
		public ChartLineOptions MainAxis 
		{
			get  {return fMainAxis;}
			set { fMainAxis = value;}
		}
	
		/// <summary>
		/// The line that shows the major gridlines in the graph.
		/// </summary>
		public ChartLineOptions MajorGridLines 
		{
			get { return fMajorGridLines;}
			set { fMajorGridLines = value;}
		}		

		/// <summary>
		/// The line that shows the minor gridlines in the graph.
		/// </summary>
		public ChartLineOptions MinorGridLines 
		{
			get { return fMinorGridLines;}
			set { fMinorGridLines = value;}
		}

		/// <summary>
		/// The line that shows the walls of the graph. Not used by the TValueAxis.
		/// </summary>
		public ChartLineOptions WallLines 
		{
			get { return fWallLines;}
			set { fWallLines = value;}
		}

		/// <summary>
		/// Specifies whether or not to draw labels for a specific axis if we are not actually drawing that axis.
		/// </summary>
		public bool DoNotDrawLabelsIfNotDrawingAxis 
		{
			get {return fDoNotDrawLabelsIfNotDrawingAxis; }
			set {fDoNotDrawLabelsIfNotDrawingAxis = value; }
		}
		#endregion	
		
		#region ICloneable Members
		/// <summary>
		/// Clones this object.
		/// </summary>
		public object Clone()
		{
			// A fresh instance is built and each line is cloned only when present, so the copy
			// shares no line objects with the source.
			TAxisLineOptions result = new TAxisLineOptions();
			if (fMainAxis!=null) result.fMainAxis = (ChartLineOptions) fMainAxis.Clone();
			if (fMajorGridLines!=null) result.fMajorGridLines = (ChartLineOptions) fMajorGridLines.Clone();
			if (fMinorGridLines!=null) result.fMinorGridLines = (ChartLineOptions) fMinorGridLines.Clone();
			if (fWallLines!=null) result.fWallLines = (ChartLineOptions) fWallLines.Clone();
			// Set through the property; this is the only value-type member to carry over.
			result.DoNotDrawLabelsIfNotDrawingAxis = DoNotDrawLabelsIfNotDrawingAxis;
			return result;
		}
		#endregion
	}

	///<summary>
	///Defines how ticks are drawn for an axis.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TAxisTickOptions: System.ICloneable
	{
		#region Variables
		private TTickType fMajorTickType;
		private TTickType fMinorTickType;
		private TAxisLabelPosition fLabelPosition;
		private TBackgroundMode fBackgroundMode;
		/// <summary>
		/// System.Drawing.Color is a struct, so MemberwiseClone copies it fully.
		/// </summary>
		private System.Drawing.Color fLabelColor;
		/// <summary>
		/// Rotation is in degrees and is kept as an int, unlike the byte rotation in
		/// TChartTextOptions.
		/// </summary>
		private int fRotation;
		#endregion

		#region Properties
		/// <summary>
		/// Defines how Minor Tick marks are drawn for an axis.
		/// </summary>
		public TTickType MinorTickType 
		{
			get {return fMinorTickType;}
			set {fMinorTickType = value;}
		}
		/// <summary>
		/// Defines how Major Tick marks are drawn for an axis.
		/// </summary>
		public TTickType MajorTickType
		{
			get {return fMajorTickType;}
			set {fMajorTickType = value;}
		}
		/// <summary>
		/// Defines the position of tick labels.
		/// </summary>
		public TAxisLabelPosition LabelPosition
		{
			get {return fLabelPosition;}
			set {fLabelPosition = value;}
		}
		/// <summary>
		/// Defines if labels will have a transparent backgroud.
		/// </summary>
		public TBackgroundMode BackgroundMode
		{
			get {return fBackgroundMode;}
			set {fBackgroundMode = value;}
		}	
		/// <summary>
		/// Defines the color of the tick labels.
		/// </summary>
		public System.Drawing.Color LabelColor
		{
			get {return fLabelColor;}
			set {fLabelColor = value;}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Defines how the ticks in the chart will be drawn in a TAxisTickOptions.
		/// </summary>
		public TAxisTickOptions(TTickType aMajorTickType, TTickType aMinorTickType, TAxisLabelPosition aLabelPosition, TBackgroundMode aBackgroundMode, System.Drawing.Color aLabelColor, int aRotation)
		{
			fMajorTickType = aMajorTickType;
			fMinorTickType = aMinorTickType;
			fLabelPosition = aLabelPosition;
			fBackgroundMode = aBackgroundMode;
			fLabelColor = aLabelColor;
			fRotation = aRotation;
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Clones this object.
		/// </summary>
		public object Clone()
		{
			// A shallow copy is a full copy here, because every field is an enum, an int or a
			// Color struct.
			return MemberwiseClone();
		}

		#endregion

		/// <summary>
		/// Defines the rotation (in degrees) for labels of this axis.
		/// </summary>
		public int Rotation 
		{
			get {return fRotation;}
			set {fRotation = value;}
		}
	}
	
	///<summary>
	///Defines how ranges are drawn for a chart axis.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TAxisRangeOptions: System.ICloneable
	{
		#region Variables
		/// <summary>
		/// The documented range is 1 to 32, but no check is made.
		/// </summary>
		private int fLabelFrequency;
		private int fTickFrequency;
		private bool fValueAxisBetweenCategories;
		private bool fValueAxisAtMaxCategory;
		private bool fReverseCategories;
		#endregion

		#region Properties

		/// <summary>
		/// Defines how frequently labels are drawn on the axis (1 to 32).
		/// </summary>
		public int LabelFrequency
		{
			get {return fLabelFrequency; }
			set {fLabelFrequency = value; }
		}

		/// <summary>
		/// Defines how frequently ticks are drawn on the axis (1 to 32).
		/// </summary>
		public int TickFrequency 
		{
			get {return fTickFrequency; }
			set {fTickFrequency = value; }
		}

		/// <summary>
		///  TRUE if ticks are drawn between categories, false if they are drawn at category marks.
		/// </summary>
		public bool ValueAxisBetweenCategories
		{
			get {return fValueAxisBetweenCategories; }
			set {fValueAxisBetweenCategories = value; }
		}

		/// <summary>
		/// TRUE if the value axis should cross at the maximum category.
		/// </summary>
		public bool ValueAxisAtMaxCategory
		{
			get {return fValueAxisAtMaxCategory; }
			set {fValueAxisAtMaxCategory = value; }
		}

		/// <summary>
		/// TRUE if the order of the categories is reversed.
		/// </summary>
		public bool ReverseCategories
		{
			get {return fReverseCategories; }
			set {fReverseCategories = value; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Defines how categories and labels will be drawn for an axis for a chart.
		/// </summary>
		/// <param name="aLabelFrequency">How frequently is each label drawn (1 to 32).</param>
		/// <param name="aTickFrequency">How frequently is each tick drawn (1 to 32).</param>
		/// <param name="aValueAxisBetweenCategories">TRUE if ticks are drawn between categories, false if they are drawn at category marks.</param>
		/// <param name="aValueAxisAtMaxCategory">TRUE if the value axis should cross at the maximum category.</param>
		/// <param name="aReverseCategories">TRUE if the order of the categories is reversed.</param>
		public TAxisRangeOptions(int aLabelFrequency, int aTickFrequency, bool aValueAxisBetweenCategories, bool aValueAxisAtMaxCategory, bool aReverseCategories)
		{
			fLabelFrequency = aLabelFrequency;
			fTickFrequency = aTickFrequency;
			fValueAxisBetweenCategories = aValueAxisBetweenCategories;
			fValueAxisAtMaxCategory = aValueAxisAtMaxCategory;
			fReverseCategories = aReverseCategories;
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Clones this object.
		/// </summary>
		public object Clone()
		{
			// All fields are ints and bools, so the shallow copy is independent of the source.
			return MemberwiseClone();
		}

		#endregion
	}

	///<summary>
	///A chart axis.
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	abstract public class TBaseAxis
	{
		/// <summary>
		/// Font has only a getter, so after construction it can change only through the font object
		/// itself.
		/// </summary>
		private TFlxChartFont fFont;
		private TAxisTickOptions fTickOptions;
		private string fNumberFormat;
		private TAxisLineOptions fAxisLineOptions;
		private TAxisRangeOptions fRangeOptions;
		private TDataLabel fCaption;
		///<summary>
		///Creates a new base chart axis.
		///</summary>
		protected TBaseAxis(TFlxChartFont aFont, string aNumberFormat, TAxisLineOptions aAxisLineOptions, TAxisTickOptions aTickOptions, TAxisRangeOptions aRangeOptions, TDataLabel aCaption)
		{
			// The font is cloned when given, so later changes to the caller's font do not reach
			// the axis.
			if (aFont == null)
				fFont = null;
			else
				fFont = (TFlxChartFont)aFont.Clone();
			// The number format string is stored as passed. Strings are immutable, so sharing it
			// is harmless.
			fNumberFormat = aNumberFormat;
			// Line, tick and range options are cloned when given; a null argument leaves the
			// member null.
			if (aAxisLineOptions!= null)
				fAxisLineOptions = (TAxisLineOptions) aAxisLineOptions.Clone();
			if (aTickOptions!= null)
				fTickOptions = (TAxisTickOptions)aTickOptions.Clone();
			if (aRangeOptions!=null)
				fRangeOptions = (TAxisRangeOptions)aRangeOptions.Clone();
			// The caption is cloned when present and may stay null, as documented.
			if (aCaption != null)
				fCaption = (TDataLabel)aCaption.Clone();
		}

		///<summary>
		///Gets the font options.
		///</summary>
		public TFlxChartFont Font 
		{
			get { return fFont; }
		}

		/// <summary>
		/// Defines the number format of the axis labels.
		/// </summary>
		public string NumberFormat 
		{
			get { return fNumberFormat; }
			set { fNumberFormat = value;}
		}

	
		///<summary>
		///Defines how the axis lines are drawn.
		///</summary>
		public TAxisLineOptions AxisLineOptions
		{
			// The setters below store references without cloning them, unlike the constructor.
			get {return fAxisLineOptions;}
			set {fAxisLineOptions = value;}
		}

		/// <summary>
		/// Defines how the ticks are drawn for the axis.
		/// </summary>
		public TAxisTickOptions TickOptions 
		{
			get {return fTickOptions;}
			set {fTickOptions = value;}
		}

		/// <summary>
		/// Defines how the axis ranges are drawn for the axis.
		/// </summary>
		public TAxisRangeOptions RangeOptions 
		{
			get {return fRangeOptions;}
			set {fRangeOptions = value;}
		}

		/// <summary>
		/// Defines the caption for this axis. May be null.
		/// </summary>
		public TDataLabel Caption 
		{
			get {return fCaption;}
			set {fCaption = value;}			
		}
	}

	/// <summary>
	/// Defines how a category axis is drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TCategoryAxis: TBaseAxis 
	{
		#region Variables
		/// <summary>
		/// These values are ints, unlike the double values used by TValueAxis.
		/// </summary>
		private int fMin;
		private int fMax;
		private int fMajorValue;
		private int fMajorUnit;
		private int fMinorValue;
		private int fMinorUnit;
		private int fBaseUnit;
		private int fCrossValue;
		/// <summary>
		/// The flags mark which of the values above Excel calculated automatically.
		/// </summary>
		private TCategoryAxisOptions fAxisOptions;
		#endregion
		#region Properties
		/// <summary>
		/// The Minimum of the axis.
		/// </summary>
		public int Min 
		{
			get {return fMin;}
			set {fMin = value;}
		}
		/// <summary>
		/// The Maximun of the axis.
		/// </summary>
		public int Max 
		{
			get {return fMax;}
			set {fMax = value;}
		}
		/// <summary>
		/// The Major tick of the main axis.
		/// </summary>
		public int MajorValue
		{
			get {return fMajorValue;}
			set {fMajorValue = value;}
		}
		/// <summary>
		/// Major tick unit.
		/// </summary>
		public int MajorUnit
		{
			get {return fMajorUnit;}
			set {fMajorUnit = value;}
		}
		/// <summary>
		/// The Minor tick of the main axis.
		/// </summary>
		public int MinorValue
		{
			get {return fMinorValue;}
			set {fMinorValue = value;}
		}
		/// <summary>
		/// Minor tick unit.
		/// </summary>
		public int MinorUnit
		{
			get {return fMinorUnit;}
			set {fMinorUnit = value;}
		}
		/// <summary>
		/// The Base unit of the main axis.
		/// </summary>
		public int BaseUnit
		{
			get {return fBaseUnit;}
			set {fBaseUnit = value;}
		}

		/// <summary>
		/// The crossover value of the main axis.
		/// </summary>
		public int CrossValue
		{
			get {return fCrossValue;}
			set {fCrossValue = value;}
		}

		/// <summary>
		/// Flags that indicate if the axis was calculated automatically by excel.
		/// </summary>
		public TCategoryAxisOptions AxisOptions 
		{
			get {return fAxisOptions;}
			set {fAxisOptions = value;}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public TCategoryAxis(): 
			base(null, string.Empty, null, null, null, null )
		{
			// The default axis sets every automatic flag, so the zeroed Min, Max, unit and cross
			// fields are flagged as automatic and not as explicit zeros.
			fAxisOptions = TCategoryAxisOptions.AutoMin | 
				TCategoryAxisOptions.AutoMax | TCategoryAxisOptions.AutoMajor | 
				TCategoryAxisOptions.AutoMinor | TCategoryAxisOptions.AutoBase | 
				TCategoryAxisOptions.AutoCrossDate | TCategoryAxisOptions.AutoDate;
		}

		/// <summary>
		/// Defines the options for a Category Axis.
		/// </summary>		
		/// <param name="aMin">The Minimum of the axis.</param>	
		/// <param name="aMax">The Maximun of the axis.</param>
		/// <param name="aMajorValue">The Major tick of the main axis.</param>
		/// <param name="aMajorUnit">Major tick unit.</param>
		/// <param name="aMinorValue">The Minor tick of the main axis.</param>
		/// <param name="aMinorUnit">Minor tick unit.</param>
		/// <param name="aBaseUnit">The Base unit of the main axis.</param>
		/// <param name="aCrossValue">The crossover value of the main axis.</param>
		/// <param name="aAxisOptions">Flags that indicate if the axis was calculated automatically by excel.</param>
		/// <param name="aFont">Defines the font options.</param>
		/// <param name="aNumberFormat">Defines the number format of the axis labels.</param>
		/// <param name="aAxisLineOptions">Defines how the axis lines are drawn.</param>	
		/// <param name="aTickOptions">Defines how the ticks are drawn for the axis.</param>	
		/// <param name="aRangeOptions">Defines how the axis ranges are drawn for the axis.</param>	
		/// <param name="aCaption">Defines the caption of this axis. May be null.</param>
		public TCategoryAxis(int aMin, int aMax, int aMajorValue, int aMajorUnit, 
			int aMinorValue, int aMinorUnit, int aBaseUnit, int aCrossValue, 
			TCategoryAxisOptions aAxisOptions, TFlxChartFont aFont, string aNumberFormat, TAxisLineOptions aAxisLineOptions, 
			TAxisTickOptions aTickOptions, TAxisRangeOptions aRangeOptions, TDataLabel aCaption):
			base(aFont, aNumberFormat, aAxisLineOptions, aTickOptions, aRangeOptions, aCaption)
		{
			// The values are stored without validation; nothing checks that Min is no larger than
			// Max.
			fMin = aMin;
			fMax = aMax;
			fMajorValue = aMajorValue;
			fMajorUnit = aMajorUnit;
			fMinorValue = aMinorValue;
			fMinorUnit = aMinorUnit;
			fBaseUnit = aBaseUnit;
			fCrossValue = aCrossValue;
			fAxisOptions = aAxisOptions;
		}
		#endregion
	}

	/// <summary>
	/// Defines how a value axis is drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TValueAxis: TBaseAxis
	{
		#region Variables
		/// <summary>
		/// Double values are used because a value axis holds real numbers, while category axis
		/// bounds are ints.
		/// </summary>
		private double fMin;
		private double fMax;
		private double fMajor;
		private double fMinor;
		private double fCrossValue;
		private TValueAxisOptions fAxisOptions;
		#endregion
		#region Properties
		/// <summary>
		/// The Minimum of the axis.
		/// </summary>
		public double Min 
		{
			get {return fMin;}
			set {fMin = value;}
		}
		/// <summary>
		/// The Maximun of the axis.
		/// </summary>
		public double Max 
		{
			get {return fMax;}
			set {fMax = value;}
		}
		/// <summary>
		/// The Major tick of the main axis.
		/// </summary>
		public double Major
		{
			get {return fMajor;}
			set {fMajor = value;}
		}
		/// <summary>
		/// The Minor tick of the main axis.
		/// </summary>
		public double Minor
		{
			get {return fMinor;}
			set {fMinor = value;}
		}

		/// <summary>
		/// The crossover value of the main axis.
		/// </summary>
		public double CrossValue
		{
			get {return fCrossValue;}
			set {fCrossValue = value;}
		}

		/// <summary>
		/// Flags that indicate if the axis was calculated automatically by excel.
		/// </summary>
		public TValueAxisOptions AxisOptions 
		{
			get {return fAxisOptions;}
			set {fAxisOptions = value;}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public TValueAxis(): 
			base(null, string.Empty, null, null, null, null )
		{
			// As with the category axis, the default marks every bound and unit as automatic, so
			// the zero doubles are flagged as automatic.
			fAxisOptions = TValueAxisOptions.AutoMin | 
				TValueAxisOptions.AutoMax | TValueAxisOptions.AutoMajor | 
				TValueAxisOptions.AutoMinor | TValueAxisOptions.AutoCross;
		}

		/// <summary>
		/// Defines the options for a Value Axis.
		/// </summary>		
		/// <param name="aMin">The Minimum of the axis.</param>	
		/// <param name="aMax">The Maximun of the axis.</param>
		/// <param name="aMajor">The Major tick of the main axis.</param>
		/// <param name="aMinor">The Minor tick of the main axis.</param>
		/// <param name="aCrossValue">The crossover value of the main axis.</param>
		/// <param name="aAxisOptions">Flags that indicate if the axis was calculated automatically by excel.</param>
		/// <param name="aFont">Defines the font options.</param>
		/// <param name="aNumberFormat">Defines the number format of the axis labels.</param>
		/// <param name="aAxisLineOptions">Defines how the axis lines are drawn.</param>	
		/// <param name="aTickOptions">Defines how the ticks are drawn for the axis.</param>	
		/// <param name="aRangeOptions">Defines how the axis ranges are drawn for the axis.</param>	
		/// <param name="aCaption">Defines the caption of this axis. May be null.</param>
		public TValueAxis(double aMin, double aMax, double aMajor, double aMinor, 
			double aCrossValue, TValueAxisOptions aAxisOptions, TFlxChartFont aFont, string aNumberFormat, TAxisLineOptions aAxisLineOptions, 
			TAxisTickOptions aTickOptions, TAxisRangeOptions aRangeOptions, TDataLabel aCaption):
			base(aFont, aNumberFormat, aAxisLineOptions, aTickOptions, aRangeOptions, aCaption)
		{
			// Values are stored unchecked; AxisOptions decides which of them are automatic.
			fMin = aMin;
			fMax = aMax;
			fMajor = aMajor;
			fMinor = aMinor;
			fCrossValue = aCrossValue;
			fAxisOptions = aAxisOptions;
		}
		#endregion
	}

	/// <summary>
	/// A chart axis
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TChartAxis
	{
		#region Variables

		private int fIndex;
		private System.Drawing.Rectangle fAxisLocation;
		/// <summary>
		/// This is declared as TBaseAxis, so it may hold a TCategoryAxis or a TValueAxis, for
		/// example when both axes of a scatter chart hold values.
		/// </summary>
		private TBaseAxis fCategoryAxis;
		private TValueAxis fValueAxis;
		
		///<summary>
		///Contains the formatting options for a chart axis.
		///</summary>
		///<param name="aIndex">Reserved for future use. this property can be used to attach extra information to the chart object. In the Excel file it has no meaning.</param>
		///<param name="aAxisLocation">This property can be used to attach extra information to the TChart it has no meaning in the Excel file.</param>
		///<param name="aCategoryAxis">The category axis for the chart. May be null.</param>
		///<param name="aValueAxis">The value axis for the chart. May be null.</param>
		public TChartAxis(int aIndex, System.Drawing.Rectangle aAxisLocation, TBaseAxis aCategoryAxis, TValueAxis aValueAxis)
		{
			// Index and AxisLocation have no meaning in the Excel file; they only carry extra
			// caller data.
			fIndex = aIndex;
			fAxisLocation = aAxisLocation;
			// A null axis is replaced with a default one with all flags automatic, so CategoryAxis
			// is never null after construction.
			if (aCategoryAxis == null)
				fCategoryAxis = new TCategoryAxis();
			else
				fCategoryAxis = aCategoryAxis;
			// The same applies to the value axis. Note that ValueAxis has a setter that can later
			// put null into it.
			if (aValueAxis == null)
				fValueAxis = new TValueAxis();
			else
				fValueAxis = aValueAxis;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Reserved for future use. this property can be used to attach extra information to the chart object. In the Excel file it has no meaning.
		/// </summary>
		public int Index 
		{
			get { return fIndex; }
			set { fIndex = value; }
		}

		/// <summary>
		/// Reserved for future use. This property can be used to attach extra information to the TChart it has no meaning in the Excel file.
		/// </summary>
		public System.Drawing.Rectangle AxisLocation 
		{
			get  { return fAxisLocation;  }
			set  { fAxisLocation = value; }
		}

		/// <summary>
		/// The Base axis of the chart
		/// </summary>
		public TBaseAxis CategoryAxis 
		{
			// There is no setter, so the category axis can only be chosen in the constructor.
			get {return fCategoryAxis;}
		}
		
		///<summary>
		///The value axis of the chart.
		///</summary>
		public TValueAxis ValueAxis 
		{
			get {return fValueAxis;}
			set {fValueAxis = value;}
		}
		#endregion
	}
}
