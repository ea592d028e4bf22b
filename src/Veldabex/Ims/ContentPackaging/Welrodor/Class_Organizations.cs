using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.Welrodor {
    /// <summary>
    /// default is an IDREF naming the organization to use.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("organizations", IsNullable=false)]
    public class organizationsType {

        [System.Xml.Serialization.XmlElementAttribute("tableofcontents", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public tableofcontentsType[] tableofcontents;

        /// <summary>
        /// Escaped with @ because default is a C# keyword.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string @default;
    }

    /// <summary>
    /// The level between the organizations and their items.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("tableofcontents", IsNullable=false)]
    public class tableofcontentsType {

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string title;

        [System.Xml.Serialization.XmlElementAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public itemType[] item;
    }
}
