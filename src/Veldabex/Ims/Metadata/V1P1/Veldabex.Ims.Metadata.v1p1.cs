/*
 * Maps an XML metadata record onto plain public fields for XmlSerializer. recordType is the root
 * element record and holds the top-level sections, and each section class holds nested element
 * classes. The classes contain no logic, so all state sits in the public fields, and a null
 * reference or array field means the element is absent. Repeated children come in two shapes:
 * XmlElement arrays write sibling elements, while XmlArrayItem arrays write one wrapper element
 * named after the field around langstring children. langstringType, extensionType and
 * descriptionType are shared leaves that many sections reuse.
 */
namespace Veldabex.Ims.Metadata.V1P1 {
    using System.Xml.Serialization;

#pragma warning disable 1591

    /// <summary>
    /// The root mapping applies when a recordType is serialized directly, and IsNullable=false
    /// declares that the root is never written as xsi:nil. No class in this file sets a namespace,
    /// so the XML namespace comes from the default the XmlSerializer is constructed with.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("record", IsNullable=false)]
    public class recordType {
        
        /// <summary>
        /// Form None leaves element qualification to the serializer's default. With no name given,
        /// the element takes the field name, metametadata; every unnamed XmlElement in this file
        /// follows the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public metametadataType metametadata;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public generalType general;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public lifecycleType lifecycle;
        
        /// <summary>
        /// The explicit name technical equals the field name, so the output is the same as for the
        /// unnamed fields above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("technical", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public technicalType technical;
        
        [System.Xml.Serialization.XmlElementAttribute("educational", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public educationalType educational;
        
        [System.Xml.Serialization.XmlElementAttribute("rights", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public rightsType rights;
        
        /// <summary>
        /// XmlElement on an array flattens it: two relationType items become two sibling relation
        /// elements directly under record, with no wrapper. A null or empty array writes none, and
        /// on read an absent element leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("relation", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public relationType[] relation;
        
        [System.Xml.Serialization.XmlElementAttribute("annotation", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public annotationType[] annotation;
        
        [System.Xml.Serialization.XmlElementAttribute("classification", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public classificationType[] classification;
    }
    
    /// <summary>
    /// The XmlRoot name is used only when an annotation is serialized on its own; inside recordType
    /// the element name comes from the field's XmlElement mapping.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("annotation", IsNullable=false)]
    public class annotationType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public centityType centity;
        
        /// <summary>
        /// dateType is shared with contributeType, so changing dateType alters both annotation and
        /// contribute output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public dateType date;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        /// <summary>
        /// Most sections end with this field, which gives foreign child elements a place inside an
        /// extension element so they survive a read and write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("centity", IsNullable=false)]
    public class centityType {
        
        /// <summary>
        /// The vcard element's text is kept as one raw string, and nothing here parses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string vcard;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    /// <summary>
    /// Holds arbitrary content: whatever elements appear inside extension are collected as
    /// XmlElement nodes on read and written back as they are on write.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("extension", IsNullable=false)]
    public class extensionType {
        
        /// <summary>
        /// An unnamed XmlAnyElement catches every child element that no other member maps. This
        /// class maps none, so all children land here in the order they were read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Items;
    }
    
    /// <summary>
    /// The leaf of most text fields is an element whose text is Value and whose language is an
    /// attribute. A field can therefore hold several translations as repeated langstring elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("langstring", IsNullable=false)]
    public class langstringType {
        
        /// <summary>
        /// Holds the attribute named in this XmlAttribute mapping, which is set beside Value on the
        /// same langstring element. It stays null when that attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("xml:lang")]
        public string lang;
        
        /// <summary>
        /// XmlText maps the element's character content, so Value is the text between the
        /// langstring start and end tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <summary>
    /// A multilingual text block reused by annotation, date, classification, educational, rights,
    /// general and resource. Its langstring array is flattened, so each translation is a sibling
    /// langstring element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("description", IsNullable=false)]
    public class descriptionType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("date", IsNullable=false)]
    public class dateType {
        
        /// <summary>
        /// DataType date makes the serializer write only the date portion of datetime, so any time
        /// of day set on the value is not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="date")]
        public System.DateTime datetime;

        /// <summary>
        /// This is the XmlSerializer Specified pattern. A DateTime cannot be null, so this flag
        /// decides whether datetime is written, and the serializer sets it true on read when the
        /// element is present. If datetime is set while the flag stays false, the element is left
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datetimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        /// <summary>
        /// The duration is kept as raw text, and no duration parsing happens here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string durtime;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("catalogentry", IsNullable=false)]
    public class catalogentryType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string catalogue;
        
        /// <summary>
        /// XmlArrayItem without XmlArray produces a wrapper named after the field: two items write
        /// one entry element holding two langstring children. IsNullable=false on the item means a
        /// null item is not written as an xsi:nil langstring.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] entry;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("classification", IsNullable=false)]
    public class classificationType {
        
        /// <summary>
        /// Holds a single purpose, unlike the repeated taxonpath and keywords fields below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public purposeType purpose;
        
        /// <summary>
        /// Several taxonpath siblings may appear, and each is read into its own taxonpathType in
        /// document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("taxonpath", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public taxonpathType[] taxonpath;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        [System.Xml.Serialization.XmlElementAttribute("keywords", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public keywordsType[] keywords;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("purpose", IsNullable=false)]
    public class purposeType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("taxonpath", IsNullable=false)]
    public class taxonpathType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string source;
        
        /// <summary>
        /// Flattened, so taxon elements sit directly inside taxonpath, and the array order is the
        /// order in which they are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("taxon", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public taxonType[] taxon;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("taxon", IsNullable=false)]
    public class taxonType {
        
        /// <summary>
        /// The id is plain text with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string id;
        
        /// <summary>
        /// Same wrapper form as catalogentryType.entry: the array becomes one entry element
        /// containing langstring children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] entry;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("keywords", IsNullable=false)]
    public class keywordsType {
        
        /// <summary>
        /// Holds a single langstring, so several keywords need several keywords elements, which is
        /// why the sections that use this class hold it in arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("contribute", IsNullable=false)]
    public class contributeType {
        
        /// <summary>
        /// The role is a single element, while the entities that play that role are repeated below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public roleType role;
        
        /// <summary>
        /// Flattened: each contributor is a sibling centity element inside contribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("centity", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public centityType[] centity;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public dateType date;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("role", IsNullable=false)]
    public class roleType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("coverage", IsNullable=false)]
    public class coverageType {
        
        /// <summary>
        /// Flattened langstring array, so coverage text in several languages appears as sibling
        /// langstring elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    /// <summary>
    /// Same shape as dateType, but durtime is declared before description. Because XmlSerializer
    /// writes fields in declaration order, the two classes write these children in different
    /// orders.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("duration", IsNullable=false)]
    public class durationType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="date")]
        public System.DateTime datetime;

        /// <summary>
        /// Same Specified rule as dateType: datetime is written only when this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datetimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string durtime;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("educational", IsNullable=false)]
    public class educationalType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public interactivitytypeType interactivitytype;
        
        /// <summary>
        /// Flattened, so each learningresourcetype appears directly under educational, and each one
        /// can carry several langstrings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("learningresourcetype", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public learningresourcetypeType[] learningresourcetype;
        
        /// <summary>
        /// Wrapper form: an interactivitylevel element holding langstring children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] interactivitylevel;
        
        /// <summary>
        /// DataType integer maps the element to xsd:integer while keeping the text in a string. A
        /// string has no width limit, whereas a long stops at 19 digits (9223372036854775807).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="integer")]
        public string semanticdensity;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] intendedenduserrole;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] learningcontext;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] typicalagerange;
        
        /// <summary>
        /// Uses the same integer-as-string mapping as semanticdensity, and a null string leaves the
        /// element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="integer")]
        public string difficulty;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public typicallearningtimeType typicallearningtime;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
        
        /// <summary>
        /// Each language code is a separate language element, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("language", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string[] language;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("interactivitytype", IsNullable=false)]
    public class interactivitytypeType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("learningresourcetype", IsNullable=false)]
    public class learningresourcetypeType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    /// <summary>
    /// Has the same fields as dateType except extension, so any extra children inside
    /// typicallearningtime are not kept on read.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("typicallearningtime", IsNullable=false)]
    public class typicallearningtimeType {
        
        /// <summary>
        /// As in dateType, only the date portion is written, and only when datetimeSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="date")]
        public System.DateTime datetime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datetimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string durtime;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
    }
    
    /// <summary>
    /// technicalType does not use this class, because its format field is a langstring wrapper
    /// array instead.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("format", IsNullable=false)]
    public class formatType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("general", IsNullable=false)]
    public class generalType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public identifierType identifier;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public titleType title;
        
        [System.Xml.Serialization.XmlElementAttribute("catalogentry", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public catalogentryType[] catalogentry;
        
        [System.Xml.Serialization.XmlElementAttribute("language", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string[] language;
        
        [System.Xml.Serialization.XmlElementAttribute("description", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType[] description;
        
        [System.Xml.Serialization.XmlElementAttribute("keywords", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public keywordsType[] keywords;
        
        [System.Xml.Serialization.XmlElementAttribute("coverage", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public coverageType[] coverage;
        
        /// <summary>
        /// Wrapper form: one structure element holding langstring children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] structure;
        
        /// <summary>
        /// Same integer-as-string mapping as semanticdensity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None, DataType="integer")]
        public string aggregationlevel;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    /// <summary>
    /// Has no members, so it always writes an empty identifier element, and any child content of an
    /// incoming identifier is dropped on read.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("identifier", IsNullable=false)]
    public class identifierType {
    }
    
    [System.Xml.Serialization.XmlRootAttribute("title", IsNullable=false)]
    public class titleType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("installationremarks", IsNullable=false)]
    public class installationremarksType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    /// <summary>
    /// relationType.kind does not use this class; it holds its own langstring wrapper array.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("kind", IsNullable=false)]
    public class kindType {
        
        [System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType[] langstring;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("lifecycle", IsNullable=false)]
    public class lifecycleType {
        
        /// <summary>
        /// Wrapper form: a version element whose langstring children hold one value per language;
        /// status below works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] version;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] status;
        
        /// <summary>
        /// Flattened: each contribute element appears directly under lifecycle, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("contribute", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public contributeType[] contribute;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("location", IsNullable=false)]
    public class locationType {
        
        /// <summary>
        /// An unnamed XmlAttribute takes the field name, so it reads and writes an attribute called
        /// type on location, beside the text in Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("metametadata", IsNullable=false)]
    public class metametadataType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public identifierType identifier;
        
        [System.Xml.Serialization.XmlElementAttribute("catalogentry", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public catalogentryType[] catalogentry;
        
        [System.Xml.Serialization.XmlElementAttribute("contribute", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public contributeType[] contribute;
        
        /// <summary>
        /// Flattened: each metadatascheme is a sibling element with raw string text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("metadatascheme", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string[] metadatascheme;
        
        /// <summary>
        /// Holds a single string, unlike general and educational, whose language fields are arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public string language;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("name", IsNullable=false)]
    public class nameType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("otherplatformrequirements", IsNullable=false)]
    public class otherplatformrequirementsType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public langstringType langstring;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public extensionType extension;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("technical", IsNullable=false)]
    public class technicalType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None, IsNullable=false)]
        public langstringType[] format;
        
        /// <summary>
        /// size is written only when sizeSpecified is true. For example, with size 0 and the flag
        /// false no size element appears, and with the flag true the output is a size element
        /// containing 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public long size;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified;
        
        /// <summary>
        /// Flattened: each location is a sibling element that carries its own type attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("location", Form=System.Xml.Schema.XmlSchemaForm.None)]
        public locationType[] location;
        
        /// <summary>
        /// Flattened: each requirements element is read into its own requirementsType.
        /// </summary>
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
    
    [System.Xml.Serialization.XmlRootAttribute("requirements", IsNullable=false)]
    public class requirementsType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public typeType type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public nameType name;
        
        /// <summary>
        /// Versions are kept as raw strings with no ordering or comparison between minimum and
        /// maximum.
        /// </summary>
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
        
        /// <summary>
        /// cost is written only when costSpecified is true, and the serializer sets that flag on
        /// read when a cost element is present.
        /// </summary>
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
    
    [System.Xml.Serialization.XmlRootAttribute("relation", IsNullable=false)]
    public class relationType {
        
        /// <summary>
        /// Wrapper form: a kind element holding langstring children.
        /// </summary>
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
        /// Uses the member-less identifierType, so only an empty identifier element survives a
        /// round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public identifierType identifier;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
        public descriptionType description;
    }
#pragma warning restore 1591
}
