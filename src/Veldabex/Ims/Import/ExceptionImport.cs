using System;
namespace Veldabex.Ims.Import
{
	/// <summary>Unchecked exception for import operations</summary>
	public class ExceptionImport : System.Exception
    {		
		#region Constructor
		/// <summary>Standard constructor with a message, no location</summary>
		/// <param name="sMessage">A string expression that contains the cause of the error</param>
		public ExceptionImport( String sMessage ) : base( sMessage
		)
		{
		}

		/// <summary>Standard constructor with a message and location</summary>
		/// <param name="sMessage">A string expression that contains the cause of the error</param>
		/// <param name="sLocation">A string expression that contains the location of the error</param>
		public ExceptionImport( string sMessage, string sLocation ) : base( 
							sMessage + @" Location:""" + sLocation + @"""" )
		{
		}

		/// <summary>Constructor with a message and inner exception to pass along info</summary>
        /// <param name="rInnerException">The original unhandled exception</param>
		/// <param name="sMessage">A string expression that contains the cause of the error</param>
		public ExceptionImport( Exception rInnerException, string sMessage ) : base( sMessage, rInnerException
		)
		{
		}
		#endregion
	}
}
