/*
 * Maps one dependency element, whose identifierref attribute names another resource by its
 * identifier; any other elements or attributes are kept in Any and AnyAttr.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("dependency", IsNullable=false)]
    public class dependencyType {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string identifierref;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
