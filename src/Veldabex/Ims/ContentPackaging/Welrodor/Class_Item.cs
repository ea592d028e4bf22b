using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.Welrodor {
    /// <summary>
    /// Node in the table of contents; child items nest through the item array.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("item", IsNullable=false)]
    public class itemType {

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string title;

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public V1P1.metadataType metadata;

        [System.Xml.Serialization.XmlElementAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public itemType[] item;
    }
}
