using System.Text;
using System.Text.RegularExpressions;
namespace Veldabex.Ims.Import
{
	/// <summary>Finds the encoding a text file was written in</summary>
	public static class TextEncoding
	{
		#region Members
		/// <summary>Bytes read from the start of the file; enough for a byte-order mark and an XML declaration</summary>
		private const int m_ciHeadLength = 1024;
		/// <summary>The encoding named in an XML declaration</summary>
		private static readonly Regex m_rDeclaredEncoding = new Regex( @"^\s*<\?xml[^>]*\sencoding\s*=\s*[""']([^""']+)[""']" );
		#endregion

		#region Public Methods
		/// <summary>The encoding of a file: from its byte-order mark, else from its XML declaration, else UTF-8</summary>
		/// <param name="sPath">Path to the file</param>
		public static Encoding GetEncoding( string sPath )
		{
			byte[] aHead = new byte[m_ciHeadLength];
			int iLength;
			using ( System.IO.FileStream oStream = System.IO.File.OpenRead( sPath ) )
			{
				iLength = oStream.Read( aHead, 0, aHead.Length );
			}

			if ( iLength >= 3 && aHead[0] == 0xEF && aHead[1] == 0xBB && aHead[2] == 0xBF )
				return Encoding.UTF8;
			if ( iLength >= 2 && aHead[0] == 0xFF && aHead[1] == 0xFE )
				return Encoding.Unicode;
			if ( iLength >= 2 && aHead[0] == 0xFE && aHead[1] == 0xFF )
				return Encoding.BigEndianUnicode;

			// The declaration is plain ASCII whatever encoding it names.
			Match rMatch = m_rDeclaredEncoding.Match( Encoding.ASCII.GetString( aHead, 0, iLength ) );
			if ( rMatch.Success )
				return Encoding.GetEncoding( rMatch.Groups[1].Value );

			return Encoding.UTF8;
		}
		#endregion
	}
}
