namespace FlexCel.Core
{
	/// <summary>
	/// How a line in a chart is drawn.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ChartLineOptions: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// How an area of a chart is filled.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ChartFillOptions: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// Options that apply to the series of a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ChartSeriesOptions: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// Extra drawing options of a chart element.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TShapeOptionList: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// The font of a chart text.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TFlxChartFont: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// The format of a data label in a chart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TDataLabel: System.ICloneable
	{
		#region ICloneable Members
		///<summary>
		///Clones this object.
		///</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}

}
