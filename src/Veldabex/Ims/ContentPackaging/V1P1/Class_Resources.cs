/*
 * Maps the resources container and its resource entries for XmlSerializer; each resource lists its
 * files and dependencies through fileType and dependencyType and may carry metadata. Attributes
 * bound to the XML namespace are read and written as xml:base, and scormtype is matched only in
 * the adlcp namespace.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("resources", IsNullable=false)]
    public class resourcesType {
        
        /// <summary>
        /// Each resource element becomes one array entry directly under resources, with no wrapper
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("resource", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public resourceType[] resource;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/XML/1998/namespace")]
        public string @base;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlRootAttribute("resource", IsNullable=false)]
    public class resourceType {
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metadataType metadata;
        
        [System.Xml.Serialization.XmlElement("file", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public fileType[] file;
        
        [System.Xml.Serialization.XmlElement("dependency", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public dependencyType[] dependency;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Typed as ID; this is the value that item and dependency identifierref attributes point
        /// to.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string identifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute("scormtype", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string scormtype;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/XML/1998/namespace")]
        public string @base;
        
        /// <summary>
        /// href is only written when hrefSpecified is true; after a read, hrefSpecified tells
        /// whether the attribute was present, since a missing attribute leaves href null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hrefSpecified;
    }
}
