/*
 * Maps the package's resources element for XmlSerializer. A resources container holds any number
 * of resource elements, and each resource carries its file children and its identifier and type
 * attributes.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.Welrodor {
    /// <summary>
    /// Container of resources.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("resources", IsNullable=false)]
    public class resourcesType {

        /// <summary>
        /// Repeated resource elements are read straight into this array, with no wrapping element
        /// around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("resource", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public resourceType[] resource;
    }

    [System.Xml.Serialization.XmlRootAttribute("resource", IsNullable=false)]
    public class resourceType {

        [System.Xml.Serialization.XmlElement("file", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public fileType[] file;

        /// <summary>
        /// DataType ID maps the identifier to the XML Schema ID type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string identifier;

        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;
    }
}
