/*
 * Maps an IMS content packaging item element and its prerequisites child onto fields that
 * XmlSerializer reads and writes. Items nest through their own item array, so an organization's
 * whole item tree is one recursive structure. Elements and attributes that match no field land in
 * Any and AnyAttr, which keeps unknown extensions for a later write.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("item", IsNullable=false)]
    public class itemType {

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string title;

        [System.Xml.Serialization.XmlElementAttribute("prerequisites", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public prerequisitesType prerequisites;

        [System.Xml.Serialization.XmlElementAttribute("maxtimeallowed", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string maxtimeallowed;

        [System.Xml.Serialization.XmlElementAttribute("timelimitaction", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string timelimitaction;

        [System.Xml.Serialization.XmlElementAttribute("datafromlms", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string datafromlms;

        [System.Xml.Serialization.XmlElementAttribute("masteryscore", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string masteryscore;
        
        /// <summary>
        /// The three trackable fields share one element name and differ only by namespace, so the
        /// serializer fills whichever one matches the namespace in the document; a trackable
        /// element in any other namespace ends up in Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("trackable", Namespace="http://www.e-learning-versicherungswirtschaft.de/xsd/ins_v1")]
        public string trackable_v1;
        
        [System.Xml.Serialization.XmlElementAttribute("trackable", Namespace="http://www.e-learning-versicherungswirtschaft.de/xsd/ins_v2")]
        public string trackable_v2;

        [System.Xml.Serialization.XmlElementAttribute("trackable", Namespace="https://www.welrodor.de/xsd/ins_v3")]
        public string trackable_WELRODOR_IDD;

        /// <summary>
        /// Each child item element becomes one entry here with no wrapper element, which gives the
        /// recursive item tree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public itemType[] item;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metadataType metadata;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string identifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string identifierref;
        
        /// <summary>
        /// isvisible is only written when isvisibleSpecified is true; when the attribute is missing
        /// on read both stay false, so check isvisibleSpecified before trusting a false value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public bool isvisible;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isvisibleSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string parameters;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("prerequisites", IsNullable=false)]
    public class prerequisitesType {

        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;

        /// <summary>
        /// Holds the element's text content, while type carries its attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
