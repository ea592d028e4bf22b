/*
 * Maps a metadata element that may carry a V1P1 record, one of three lom variants chosen by
 * namespace, or an adlcp location. The lom property merges the three lom fields into one read-only
 * view for callers.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Veldabex.Ims.ContentPackaging.V1P1 {
    [System.Xml.Serialization.XmlRootAttribute("metadata", IsNullable=false)]
    public class metadataType {
        
        [System.Xml.Serialization.XmlElementAttribute("record", Namespace="http://www.imsproject.org/xsd/ims_md_rootv1p1")]
        public Veldabex.Ims.Metadata.V1P1.recordType record;

        [System.Xml.Serialization.XmlElementAttribute("lom", Namespace="http://www.imsproject.org/xsd/imsmd_rootv1p2p1")]
        public Veldabex.Ims.Metadata.V1P2.lomType lom_project_v1p2p1;

        [System.Xml.Serialization.XmlElementAttribute("lom", Namespace="http://www.imsglobal.org/xsd/imsmd_rootv1p2p1")]
        public Veldabex.Ims.Metadata.V1P2.lomType lom_global_v1p2p1;

        [System.Xml.Serialization.XmlElement("lom", Namespace="http://www.imsglobal.org/xsd/imsmd_v1p2")]
        public Veldabex.Ims.Metadata.V1P2.lomType lom_v1p2;

        [System.Xml.Serialization.XmlElementAttribute("location", Namespace="http://www.adlnet.org/xsd/adlcp_rootv1p2")]
        public string location;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;

        /// <summary>
        /// Lacking serializer attributes, these public fields are handled as plain elements named
        /// schema and schemaversion; the initializers supply their values when a document lacks
        /// them.
        /// </summary>
        public string schema = "IMS Content";
        public string schemaversion = "1.1";

        /// <summary>
        /// Returns the first non-null lom in a fixed order: imsproject rootv1p2p1, then imsglobal
        /// rootv1p2p1, then imsmd_v1p2. A document holding both the imsproject and imsglobal lom
        /// yields the imsproject one, and null comes back when none is present.
        /// </summary>
        public Veldabex.Ims.Metadata.V1P2.lomType lom {
            get {
                if (lom_project_v1p2p1 != null) {
                    return lom_project_v1p2p1;
                } else if (lom_global_v1p2p1 != null) {
                    return lom_global_v1p2p1;
                } else if (lom_v1p2 != null) {
                    return lom_v1p2;
                } else {
                    return null;
                }
            }
        }
    }
}
