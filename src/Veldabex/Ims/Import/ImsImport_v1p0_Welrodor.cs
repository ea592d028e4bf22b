using System;
using Veldabex.Ims.ContentPackaging.Welrodor;
namespace Veldabex.Ims.Import
{
	/// <summary>
	/// Imports manifests of the Welrodor content packaging model and prints or saves them.
	/// </summary>
	public class ImsImport_v1p0_Welrodor : ImsImport
	{
		/// <summary>
		/// Manifest that the last Import read and WriteManifestToFile saves.
		/// </summary>
		protected manifestType m_rManifest;
		public ImsImport_v1p0_Welrodor()
		{
		}

		#region Public Methods

		/// <summary>Given a path, will read the manifest found there</summary>
		/// <param name="sPath">Path to source manifest</param>
		public manifestType Import( string sPath )
		{
			// Strips a backslash followed by the manifest file name to get the package folder,
			// e.g. C:\pkg\imsmanifest.xml gives C:\pkg; a path using forward slashes or a
			// different file name is left unchanged.
			String sRootPath = sPath.Replace( "\\" + m_csManifestFileName, "" );
			return Import( sPath, sRootPath );
		}

		/// <summary>Given a path, will read the manifest found there</summary>
		/// <param name="sPathFullManifest">Full path to source manifest</param>
		/// <param name="sRootPathManifestFiles">Directory holding the manifest's files</param>
		public manifestType Import( string sPathFullManifest, string sRootPathManifestFiles )
		{

			// The encoding is detected first so the reader decodes the file as it was written, not
			// with the StreamReader default.
			System.Text.Encoding coding = TextEncoding.GetEncoding( sPathFullManifest );
			System.IO.Stream oStream = System.IO.File.Open( sPathFullManifest,System.IO.FileMode.Open,System.IO.FileAccess.Read );
			System.IO.StreamReader oReader = new System.IO.StreamReader( oStream, coding );
			try
			{
				IMSXMLSerializer mySerializer = new IMSXMLSerializer( typeof( Veldabex.Ims.ContentPackaging.Welrodor.manifestType ) );
				
				// as yields null rather than throwing if the result is not a manifestType.
				m_rManifest = mySerializer.Deserialize( oReader ) as manifestType;
				return m_rManifest;
			}
			finally
			{
				// The reader is closed before the stream it wraps; both are closed even when
				// deserialization throws.
				oReader.Close();
				oStream.Close();
			}
		}

        /// <summary>Writes the organization tree and, optionally, the resources of the manifest to the console</summary>
        /// <param name="manifest">The manifest to show</param>
        /// <param name="fDisplayResources">true to also list the resources</param>
        public static void ShowTree(manifestType manifest, bool fDisplayResources)
        {
            // Output is buffered and written to the console once at the end.
            System.IO.StringWriter rOut = new System.IO.StringWriter();
            int iPrintLevel = 0;
            // A null manifest prints nothing, not even the header.
            if (manifest == null)
                return;
            rOut.WriteLine("Building Tree...");
            rOut.WriteLine();
            if (manifest.organizations != null)
            {
                foreach (organizationsType org in manifest.organizations)
                {
                    // Levels nest as organization 0, table of contents 1, items 2 and deeper.
                    ShowString("Organization: " + org.@default, rOut, iPrintLevel);
                    if (org.tableofcontents != null)
                    {
                        foreach (tableofcontentsType tab in org.tableofcontents)
                        {
                            ShowString("TabContent: " + tab.title, rOut, iPrintLevel + 1);
                            ShowItems(tab.item, rOut, iPrintLevel + 2);

                        }
                    }
                }
            }
            if (fDisplayResources && manifest.resources != null)
            {
                // Resources start again at the left margin, independent of how deep the
                // organization tree went.
                iPrintLevel = 0;
                rOut.WriteLine("\r\n\r\nResources:");
                ShowResources(manifest.resources, rOut, iPrintLevel);

            }
            System.Console.Write(rOut.ToString());
        }


        private static void ShowResources(resourcesType[] aRes, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (aRes != null)
            {
                foreach (resourcesType res in aRes)
                {
                    ShowResource(res, rOut, iPrintLevel);

                }
            }
        }

        private static void ShowResource(resourcesType aRes, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (aRes != null && aRes.resource != null)
            {
                foreach (resourceType res in aRes.resource)
                {
                    ShowResourceInner(res, rOut, iPrintLevel);
                }
            }
        }

        private static void ShowResourceInner(resourceType rRes, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (rRes != null)
            {
                ShowString("Res: " + rRes.identifier + "[" + rRes.type + "]", rOut, iPrintLevel);
                ShowFiles(rRes.file, rOut, iPrintLevel + 1);
            }
        }

        private static void ShowFiles(fileType[] aFiles, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (aFiles != null)
            {
                foreach (fileType file in aFiles)
                {
                    ShowFile(file, rOut, iPrintLevel);

                }
            }
        }

        private static void ShowFile(fileType rFile, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (rFile != null)
            {
                ShowString("File: " + rFile.href, rOut, iPrintLevel);
            }
        }

        private static void ShowItems(itemType[] aItems, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (aItems != null)
            {
                foreach (itemType rItem in aItems)
                {
                    ShowItem(rItem, rOut, iPrintLevel);

                }
            }
        }
        /// <summary>
        /// Recurses into child items one level deeper; depth follows the manifest nesting without
        /// limit.
        /// </summary>
        private static void ShowItem(itemType rItem, System.IO.StringWriter rOut, int iPrintLevel)
        {
            if (rItem != null)
            {
                String sPrint = "Item: " + rItem.title;
                if (rItem.metadata != null)
                {
                    // [MD] marks an item that carries metadata.
                    sPrint += "[MD]";
                }
                ShowString(sPrint, rOut, iPrintLevel);
                ShowItems(rItem.item, rOut, iPrintLevel + 1);
            }

        }
        private static void ShowString(string sStr, System.IO.StringWriter rOut, int iPrintLevel)
        {
            // Three spaces per level, e.g. level 2 gives six spaces.
            iPrintLevel *= 3;
            // The newline comes before each entry, so the output starts with a line break and ends
            // without one.
            rOut.Write("\r\n");
            for (; iPrintLevel > 0; iPrintLevel--)
            {
                rOut.Write(' ');
            }
            rOut.Write(sStr);
        }

        /// <summary>Writes the manifest info to the specified path.  Will OVERWRITE whatever is there!</summary>
        /// <param name="sPathFullDestination">The path to write to</param>
        /// <returns>true if the file was created successfully</returns>
        public bool WriteManifestToFile(String sPathFullDestination)
        {
            if (m_rManifest != null)
            {
                IMSXMLSerializer mySerializer = new IMSXMLSerializer(typeof(Veldabex.Ims.ContentPackaging.Welrodor.manifestType));
                using System.IO.StreamWriter writer = System.IO.File.CreateText(sPathFullDestination);
                // The manifest is serialized fully into memory first, so a serialization error
                // throws after CreateText has already truncated the destination file; the writer
                // is closed all the same.
                System.IO.StringWriter sw = new System.IO.StringWriter();

                mySerializer.Serialize(sw, m_rManifest);

                writer.Write(sw.ToString());
                writer.Close();
                return true;
            }
            // Returns false and leaves the file untouched when no manifest is set.
            return false;
        }
		#endregion
	}
}
