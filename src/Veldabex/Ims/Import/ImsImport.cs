using System.Collections;
namespace Veldabex.Ims.Import
{
	/// <summary>General class for importing and exporting the Ims objects</summary>
	public class ImsImport : ImsImEx
    {
		#region Members
		/// <summary>The directory where the files are getting extracted to or from.</summary>
		protected string m_sRootPathFiles;
		/// <summary>The manifest file name to create the package with</summary>
		public const string m_csManifestFileName = "imsmanifest.xml";
		/// <summary>Resources collected during the import</summary>
		protected Hashtable m_rResources = new Hashtable();
		#endregion

		#region Constructor & Destructor
		/// <summary>
		/// Protected so only derived importers can be created.
		/// </summary>
		protected ImsImport()
		{
		}
        #endregion
    }
}
