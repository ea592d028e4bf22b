namespace Veldabex.Ims.Metadata.V1P1 {
    using System.Xml.Serialization;

#pragma warning disable 1591

    /// <summary>
    /// Whether using the resource costs anything.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum costType {
        yes,
        no,
    }

    /// <summary>
    /// Whether copyright or other restrictions apply to the resource.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum copyrightandotherrestrictionsType {
        yes,
        no,
    }
#pragma warning restore 1591
}
