using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.Welrodor {
    /// <summary>
    /// One file of a resource.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("file", IsNullable=false)]
    public class fileType {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href;
    }
}
