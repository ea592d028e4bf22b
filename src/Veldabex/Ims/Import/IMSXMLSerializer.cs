using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
namespace Veldabex.Ims.Import
{
	/// <summary>
	/// XmlSerializer for the IMS classes. The classes bind the content-packaging elements with no
	/// namespace, while a real manifest declares its content-packaging namespace as the default one:
	/// the elements of the root's default namespace are read as if they had none. Elements in the
	/// namespaces the classes name keep theirs.
	/// </summary>
	public class IMSXMLSerializer
	{
		#region Members
		/// <summary>The IMS class the document is read into or written from</summary>
		private readonly Type m_rType;
		#endregion

		#region Constructor
		/// <summary>Creates a serializer for one IMS class</summary>
		/// <param name="rType">The class of the document's root, e.g. a manifestType</param>
		public IMSXMLSerializer( Type rType )
		{
			m_rType = rType;
		}
		#endregion

		#region Public Methods
		/// <summary>Reads a document into an object of the serializer's class</summary>
		/// <param name="rReader">The document</param>
		public object Deserialize( TextReader rReader )
		{
			string sDocument = rReader.ReadToEnd();
			string sDefaultNamespace;
			using ( XmlReader rRoot = XmlReader.Create( new StringReader( sDocument ) ) )
			{
				rRoot.MoveToContent();
				sDefaultNamespace = rRoot.LookupNamespace( "" ) ?? "";
			}

			// The serializer for a default namespace binds the unqualified members to it.
			XmlSerializer rSerializer = new XmlSerializer( m_rType, sDefaultNamespace );
			return rSerializer.Deserialize( new StringReader( sDocument ) );
		}

		/// <summary>Writes an object of the serializer's class as a document with no default namespace</summary>
		/// <param name="rWriter">Where the document goes</param>
		/// <param name="rObject">The object to write</param>
		public void Serialize( TextWriter rWriter, object rObject )
		{
			// No XML declaration: it would name the writer's encoding, which need not be the one the
			// text is saved in, and the file would then be read back with the wrong one.
			XmlWriterSettings rSettings = new XmlWriterSettings();
			rSettings.Indent = true;
			rSettings.OmitXmlDeclaration = true;
			using ( XmlWriter rXmlWriter = XmlWriter.Create( rWriter, rSettings ) )
			{
				new XmlSerializer( m_rType ).Serialize( rXmlWriter, rObject );
			}
		}
		#endregion
	}
}
