/*
 * Maps the manifest root for XmlSerializer, tying metadata, organizations and resources together
 * and nesting sub-manifests through its own manifest array. Unmatched elements and attributes fall
 * into Any and AnyAttr so they survive a read followed by a write.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("manifest", IsNullable=false)]
    public class manifestType {

        [System.Xml.Serialization.XmlElementAttribute("metadata", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metadataType metadata;
        
        [System.Xml.Serialization.XmlElementAttribute("organizations", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public organizationsType[] organizations;
        
        [System.Xml.Serialization.XmlElementAttribute("resources", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public resourcesType[] resources;
        
        /// <summary>
        /// Child manifest elements deserialize recursively into this array, so a tree of
        /// sub-manifests is walked by following manifest at each level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("manifest", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public manifestType[] manifest;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/XML/1998/namespace")]
        public string @base;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
