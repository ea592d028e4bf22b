/*
 * Defines a second set of XmlSerializer classes that use the V1P1 classes brought in by the using
 * directive for shared leaves such as langstringType, while declaring their own technical,
 * requirements, type, rights, relation and resource classes. C# looks in the enclosing namespace
 * before namespaces imported by using, so these local classes take precedence over the V1P1
 * classes of the same name. The stringType family wraps a single text value whose root element
 * name is also reported by TagName.
 */
namespace Veldabex.Ims.Metadata.Welrodor {
    using System.Xml.Serialization;
    using Veldabex.Ims.Metadata.V1P1;

    /// <summary>
    /// Same fields and mappings as V1P1 technicalType, except that requirements resolves to the
    /// requirementsType declared below.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("technical", IsNullable=false)]
    public class technicalType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] format;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public long size;

        /// <summary>
        /// Specified pattern: size is written only when this flag is true, and the serializer sets
        /// it true on read when a size element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("location", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public locationType[] location;
        
        [System.Xml.Serialization.XmlElementAttribute("requirements", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public requirementsType[] requirements;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public installationremarksType installationremarks;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public otherplatformrequirementsType otherplatformrequirements;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public durationType duration;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }

    /// <summary>
    /// The type field resolves to the local typeType, while name still uses nameType from the
    /// imported namespace.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("requirements", IsNullable=false)]
    public class requirementsType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public typeType type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public nameType name;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string minimumversion;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string maximumversion;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }

    [System.Xml.Serialization.XmlRootAttribute("type", IsNullable=false)]
    public class typeType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }

    [System.Xml.Serialization.XmlRootAttribute("rights", IsNullable=false)]
    public class rightsType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public costType cost;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public copyrightandotherrestrictionsType copyrightandotherrestrictions;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copyrightandotherrestrictionsSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }

    /// <summary>
    /// The resource field resolves to the local resourceType declared below.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("relation", IsNullable=false)]
    public class relationType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] kind;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public resourceType resource;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }

    [System.Xml.Serialization.XmlRootAttribute("resource", IsNullable=false)]
    public class resourceType {
        
        /// <summary>
        /// Uses a member-less identifierType, so only an empty identifier element survives a round
        /// trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public identifierType identifier;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
    }

    /// <summary>
    /// Base class for single-text elements, where Value is the element's character content. TagName
    /// is get-only, so XmlSerializer does not serialize it. This class has no XmlRoot, so a bare
    /// stringType used as the root would be written under its class name while TagName reports
    /// unknown.
    /// </summary>
    public class stringType {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public virtual string TagName {
            get {
                return "unknown";
            }
        }
    }

    /// <summary>
    /// Each subclass repeats its XmlRoot name in TagName, and the two must be renamed together. For
    /// example, an authorType whose Value is x is written as an author element with text x, and its
    /// TagName is author.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("intendedenduserrole", IsNullable=false)]
    public class intendedenduserroleType : stringType {
        
        public override string TagName {
            get {
                return "intendedenduserrole";
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("author", IsNullable=false)]
    public class authorType : stringType {
        
        public override string TagName {
            get {
                return "author";
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("version", IsNullable=false)]
    public class versionType : stringType {
        
        public override string TagName {
            get {
                return "version";
            }
        }
    }

    /// <summary>
    /// The reported tag drops the "welrodor" prefix that the class name carries.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("typicallearningtime", IsNullable=false)]
    public class viwistypicallearningtimeType : stringType {
        
        /// <summary>
        /// Returns exactly the XmlRoot name, so code that switches on TagName sees the same string
        /// as the serialized element.
        /// </summary>
        public override string TagName {
            get {
                return "typicallearningtime";
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("difficulty", IsNullable=false)]
    public class difficultyType : stringType {
        
        public override string TagName {
            get {
                return "difficulty";
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("entry", IsNullable=false)]
    public class entryType : stringType {
        
        public override string TagName {
            get {
                return "entry";
            }
        }
    }

    /// <summary>
    /// The root element and TagName both use the spelling learningressourcetype, so the two agree
    /// with each other.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("learningressourcetype", IsNullable=false)]
    public class viwislearningressourcetypeType : stringType {
        
        public override string TagName {
            get {
                return "learningressourcetype";
            }
        }
    }

    /// <summary>
    /// Keeps the date as language-tagged text in one langstring child, so no DateTime conversion
    /// takes place and any text passes through unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("date", IsNullable=false)]
    public class viwisdateType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }

    /// <summary>
    /// Same single-langstring shape as viwisdateType under a different root name, so it also
    /// performs no date parsing.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("terminationdate", IsNullable=false)]
    public class terminationdateType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }
}
