namespace Veldabex.Ims.Metadata.V1P2 {
	/// <summary>
	/// How the text of a location is read.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute()]
	public enum locationTypeType {
		
		/// <summary>
		/// The location is a URI.
		/// </summary>
		URI,
		
		/// <summary>
		/// The location is a plain text.
		/// </summary>
		TEXT,
	}
}
