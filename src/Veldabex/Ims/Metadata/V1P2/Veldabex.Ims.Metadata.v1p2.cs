/*
 * Maps the lom root element for XmlSerializer. lomType writes each unattributed field as an
 * element named after that field and each repeated section as sibling elements.
 * aggregationlevelType pairs a source element with a value element.
 */
namespace Veldabex.Ims.Metadata.V1P2 {
    using System.Xml.Serialization;

#pragma warning disable 1591

    [System.Xml.Serialization.XmlRootAttribute("lom", IsNullable=false)]
    public class lomType {
        
        public generalType general;
        
        public lifecycleType lifecycle;
        
        public metametadataType metametadata;
        
        public technicalType technical;
        
        public educationalType educational;
        
        public rightsType rights;
        
        [System.Xml.Serialization.XmlElementAttribute("relation")]
        public relationType[] relation;
        
        [System.Xml.Serialization.XmlElementAttribute("annotation")]
        public annotationType[] annotation;
        
        [System.Xml.Serialization.XmlElementAttribute("classification")]
        public classificationType[] classification;
        
        /// <summary>
        /// Collects every attribute on lom that no field maps, and writes those attributes back
        /// when lom is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
    
    /// <summary>
    /// An XmlType with no arguments keeps the class name as the schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("aggregationlevel", IsNullable=false)]
    public class aggregationlevelType {
        
        public sourceType source;
        
        public valueType value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("source", IsNullable=false)]
    public class sourceType {
        
        public langstringType langstring;
    }
#pragma warning restore 1591
}
