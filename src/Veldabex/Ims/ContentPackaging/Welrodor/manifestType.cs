/*
 * Maps the manifest root for XmlSerializer. Its organizations and resources children are held as
 * flat repeated element arrays, written in the order the fields are declared.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.Welrodor {
    /// <summary>
    /// Root of a content package in the Welrodor model.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("manifest", IsNullable=false)]
    public class manifestType {

        [System.Xml.Serialization.XmlElementAttribute("organizations", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public organizationsType[] organizations;

        [System.Xml.Serialization.XmlElementAttribute("resources", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public resourcesType[] resources;
    }
}
