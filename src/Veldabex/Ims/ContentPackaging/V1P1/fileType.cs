/*
 * Maps one file element of a resource for XmlSerializer: href holds the file's location as a URI
 * string, metadata is optional, and unmatched elements or attributes are kept in Any and AnyAttr.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("file", IsNullable=false)]
    public class fileType {
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metadataType metadata;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
