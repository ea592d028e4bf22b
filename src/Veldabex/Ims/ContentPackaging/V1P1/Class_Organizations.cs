/*
 * Maps the organizations container and each organization inside it for XmlSerializer, reaching
 * itemType for the item tree and metadataType for metadata. The container's default attribute
 * names one organization by its identifier. Unknown elements and attributes are kept in Any and
 * AnyAttr at both levels.
 */
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("organizations", IsNullable=false)]
    public class organizationsType {

        [System.Xml.Serialization.XmlElementAttribute("organization", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public organizationType[] organization;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Typed as IDREF, so it holds the identifier value of an organization, not the
        /// organization itself.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string @default;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlRootAttribute("organization", IsNullable=false)]
    public class organizationType {

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string title;

        [System.Xml.Serialization.XmlElementAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public itemType[] item;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metadataType metadata;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string identifier;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;

        /// <summary>
        /// The initializer makes a missing attribute read as hierarchical, and DefaultValue lets
        /// the serializer omit the attribute while the value is still hierarchical.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("hierarchical")]
        public string structure = "hierarchical";
    }
}
