/*
 * Maps learning-object metadata to and from XML through XmlSerializer attributes, one class per
 * element, with each public field standing for a child element named after the field unless an
 * attribute gives another name. Text in one or more languages is carried throughout as
 * langstringType, and the many classes holding only a source and a value share one shape and
 * differ only in their root element name. Container classes such as general, educational,
 * technical, lifecycle and metametadata nest these leaf classes. Arrays marked with XmlElement
 * appear as repeated sibling elements, while arrays marked with XmlArrayItem sit inside a single
 * wrapper element. The larger containers also keep unknown child elements and loose text in Any
 * and Text, so these are not dropped between a read and a later write.
 */
namespace Veldabex.Ims.Metadata.V1P2 {
	/// <summary>
	/// The XmlRoot name is used only when an instance is serialized as the document root; nested
	/// inside another class, the element name comes from the containing field, and the same holds
	/// for every class in this namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("langstring", IsNullable=false)]
	public  class langstringType
	 {
		
		/// <summary>
		/// Bound to the xml:lang attribute through the XML namespace URI, so a plain lang attribute
		/// without that namespace is not matched and leaves this field null after a read.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(Namespace="http://www.w3.org/XML/1998/namespace")]
		public string lang;
		
		/// <summary>
		/// The character content between the langstring tags lands here, so a langstring element
		/// carries only text and the optional language attribute, with no child elements.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
		public string Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("value", IsNullable=false)]
	public  class valueType
	 {
		
		/// <summary>
		/// A single field rather than an array, so a value element maps to just one language
		/// string.
		/// </summary>
		public langstringType langstring;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("annotation", IsNullable=false)]
	public  class annotationType
	 {
		
		public personType person;
		
		public dateType date;
		
		/// <summary>
		/// XmlArrayItem makes description a wrapper element whose langstring children fill the
		/// array; for example, a description holding two langstring elements reads as an array of
		/// length two. IsNullable=false means null entries are not written as nil items.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
		
		/// <summary>
		/// Collects child elements that no other field of annotation matches, so extension elements
		/// are kept as XmlNode objects and written out again when the object is serialized.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		/// <summary>
		/// Collects loose text nodes found between the child elements; together with Any, this lets
		/// annotation accept mixed content without losing any of it.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("person", IsNullable=false)]
	public  class personType
	 {
		
		/// <summary>
		/// The vCard is kept as the raw element text; nothing in this class parses or checks it.
		/// </summary>
		public string vcard;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("date", IsNullable=false)]
	public  class dateType
	 {
		
		/// <summary>
		/// Held as a string rather than a DateTime, so whatever the datetime element contains is
		/// kept verbatim, without format checks or time-zone conversion.
		/// </summary>
		public string datetime;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("catalogentry", IsNullable=false)]
	public  class catalogentryType
	{
		
		public string catalog;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] entry;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public  string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("centity", IsNullable=false)]
	public  class centityType
	 {
		
		public string vcard;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("classification", IsNullable=false)]
	public  class classificationType
	{
		
		public purposeType purpose;
		
		/// <summary>
		/// XmlElement on an array means repeated taxonpath elements appear directly inside
		/// classification, with no wrapper and one array entry per element; if none are present,
		/// the field stays null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("taxonpath")]
		public taxonpathType[] taxonpath;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
		
		/// <summary>
		/// Each keyword element becomes one keywordType holding its own list of langstring
		/// children, so three keyword elements give an array of three, each with one or more
		/// languages.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("keyword", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public keywordType[] keyword;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("purpose", IsNullable=false)]
	public  class purposeType
	 {
		
		/// <summary>
		/// purpose is a source element together with a value element. This same two-field shape
		/// recurs in many classes below, and code handling one of them can treat the others the
		/// same way.
		/// </summary>
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("taxonpath", IsNullable=false)]
	public  class taxonpathType
	 {
		
		public sourceType source;
		
		public taxonType taxon;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("taxon", IsNullable=false)]
	public  class taxonType
	 {
		
		public string id;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] entry;
		
		/// <summary>
		/// Nesting taxon inside taxon forms a chain. For example, taxonpath &gt; taxon A &gt; taxon
		/// B reads as A.taxon == B with B.taxon null, so code walking the path must stop at the
		/// first null.
		/// </summary>
		public taxonType taxon;
	}
					
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("context", IsNullable=false)]
	public  class contextType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("contribute", IsNullable=false)]
	public  class contributeType
	 {
		
		public roleType role;
		
		/// <summary>
		/// Several centity elements may follow the role directly, one array entry per contributing
		/// entity, with no wrapper element around them.
		/// </summary>
		[System.Xml.Serialization.XmlElement("centity")]
		public centityType[] centity;
		
		public dateType date;
		
		/// <summary>
		/// As in annotation, unknown children and stray text inside contribute are kept here
		/// instead of being discarded on read.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("role", IsNullable=false)]
	public  class roleType
	 {
		public sourceType source;
		
		public valueType value;
	}



	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("copyrightandotherrestrictions", IsNullable=false)]
	public  class copyrightandotherrestrictionsType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("cost", IsNullable=false)]
	public  class costType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("coverage", IsNullable=false)]
	public  class coverageType
	 {
		
		/// <summary>
		/// XmlElement without a name takes the field name, so coverage holds repeated langstring
		/// children directly, unlike fields marked with XmlArrayItem, which expect a wrapper
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
		public langstringType[] langstring;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("difficulty", IsNullable=false)]
	public  class difficultyType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("educational", IsNullable=false)]
	public  class educationalType
	 {
		
		public interactivitytypeType interactivitytype;
		
		/// <summary>
		/// Repeated learningresourcetype siblings, each with its own source/value pair; the
		/// intendedenduserrole and context arrays below follow the same unwrapped pattern.
		/// </summary>
		[System.Xml.Serialization.XmlElement("learningresourcetype")]
		public learningresourcetypeType[] learningresourcetype;
		
		public interactivitylevelType interactivitylevel;
		
		public semanticdensityType semanticdensity;
		
		[System.Xml.Serialization.XmlElement("intendedenduserrole")]
		public intendedenduserroleType[] intendedenduserrole;
		
		[System.Xml.Serialization.XmlElement("context")]
		public contextType[] context;
		
		[System.Xml.Serialization.XmlElementAttribute("typicalagerange", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public typicalagerangeType[] typicalagerange;
		
		public difficultyType difficulty;
		
		public typicallearningtimeType typicallearningtime;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
		
		/// <summary>
		/// Repeated language elements, each read as one plain string array entry with no language
		/// tagging of its own.
		/// </summary>
		[System.Xml.Serialization.XmlElement("language")]
		public string[] language;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("interactivitytype", IsNullable=false)]
	public  class interactivitytypeType
	 {
		
		public sourceType source;
		
		public valueType value;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("typicalagerange", IsNullable=false)]
	public  class typicalagerangeType
	 {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
		public langstringType[] langstring;
	}

	
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("learningresourcetype", IsNullable=false)]
	public  class learningresourcetypeType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("interactivitylevel", IsNullable=false)]
	public  class interactivitylevelType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("semanticdensity", IsNullable=false)]
	public  class semanticdensityType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("intendedenduserrole", IsNullable=false)]
	public  class intendedenduserroleType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("typicallearningtime", IsNullable=false)]
	public  class typicallearningtimeType
	 {
		
		public string datetime;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("general", IsNullable=false)]
	public  class generalType
	 {
		
		public string identifier;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] title;
		
		[System.Xml.Serialization.XmlElement("catalogentry")]
		public catalogentryType[] catalogentry;
		
		[System.Xml.Serialization.XmlElement("language")]
		public string[] language;
		
		/// <summary>
		/// Unlike the description fields elsewhere, which are one wrapper of langstrings, this is
		/// an array of descriptionType: general may contain several description elements, and two
		/// of them give two entries, each with its own langstring list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("description", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public descriptionType[] description;
		
		/// <summary>
		/// Same repeated-element pattern as classification's keyword field, so general can list
		/// several keyword groups.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("keyword", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public keywordType[] keyword;
		
		[System.Xml.Serialization.XmlElementAttribute("coverage", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public coverageType[] coverage;
		
		public structureType structure;
		
		public aggregationlevelType aggregationlevel;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("keyword", IsNullable=false)]
	public  class keywordType
	 {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.None)]
		public langstringType[] langstring;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("description", IsNullable=false)]
	public  class descriptionType
	 {
		
		[System.Xml.Serialization.XmlElementAttribute("langstring", Form=System.Xml.Schema.XmlSchemaForm.None)]
		public langstringType[] langstring;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("structure", IsNullable=false)]
	public  class structureType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("kind", IsNullable=false)]
	public  class kindType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("lifecycle", IsNullable=false)]
	public  class lifecycleType
	 {
		
		/// <summary>
		/// Although named version, this field is shaped like description: a single version element
		/// wrapping langstring children.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] version;
		
		public statusType status;
		
		[System.Xml.Serialization.XmlElement("contribute")]
		public contributeType[] contribute;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("status", IsNullable=false)]
	public  class statusType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("location", IsNullable=false)]
	public  class locationType
	 {
		
		/// <summary>
		/// Written as an attribute of location. DefaultValue makes the serializer omit the
		/// attribute when it equals URI, but reading a location with no type attribute leaves the
		/// field at the enum's zero value rather than assigning URI.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(locationTypeType.URI)]
		public locationTypeType type;
				
		/// <summary>
		/// A location is otherwise mixed content: its address text goes into Text, and any child
		/// elements go into Any.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}
		
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("metametadata", IsNullable=false)]
	public  class metametadataType
	 {
		
		public string identifier;
		
		[System.Xml.Serialization.XmlElement("catalogentry")]
		public catalogentryType[] catalogentry;
		
		/// <summary>
		/// contribute elements repeat directly inside metametadata, each with a role, its entities
		/// and a date, as in lifecycle.
		/// </summary>
		[System.Xml.Serialization.XmlElement("contribute")]
		public contributeType[] contribute;
		
		[System.Xml.Serialization.XmlElement("metadatascheme")]
		public string[] metadatascheme;
		
		/// <summary>
		/// A single string here, unlike the language arrays in general and educational, so
		/// metametadata maps only one language element.
		/// </summary>
		public string language;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("technical", IsNullable=false)]
	public  class technicalType
	 {
		
		[System.Xml.Serialization.XmlElement("format")]
		public string[] format;
		
		/// <summary>
		/// The element text is parsed as an int, so non-numeric or out-of-range text makes
		/// deserialization fail with an exception.
		/// </summary>
		public int size;
		
		/// <summary>
		/// Follows the XmlSerializer name-plus-Specified pattern: reading a size element sets this
		/// to true, and when it is false on write, the size element is left out even if size is
		/// nonzero.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sizeSpecified;
		
		[System.Xml.Serialization.XmlElement("location")]
		public locationType[] location;
		
		[System.Xml.Serialization.XmlElement("requirement")]
		public requirementType[] requirement;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] installationremarks;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] otherplatformrequirements;
		
		public durationType duration;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("requirement", IsNullable=false)]
	public  class requirementType
	 {
		
		public typeType type;
		
		public nameType name;
		
		/// <summary>
		/// Minimum and maximum versions are kept as text; no ordering or comparison between them
		/// happens here.
		/// </summary>
		public string minimumversion;
		
		public string maximumversion;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("type", IsNullable=false)]
	public  class typeType
	 {
		
		public sourceType source;
		
		public valueType value;
		
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("name", IsNullable=false)]
	public  class nameType
	 {
		
		public sourceType source;
		
		public valueType value;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("duration", IsNullable=false)]
	public  class durationType
	 {
		
		public string datetime;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
	}
					
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("rights", IsNullable=false)]
	public  class rightsType
	 {
		
		public costType cost;
		
		public copyrightandotherrestrictionsType copyrightandotherrestrictions;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("relation", IsNullable=false)]
	public  class relationType
	 {
		
		public kindType kind;
		
		/// <summary>
		/// The relation target is read with the identifier, description and catalogentry fields of
		/// the class below.
		/// </summary>
		public resourceType resource;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}

	/// <summary>
	/// This resource type is the metadata relation target, separate from the content package
	/// resource of the same name in the Welrodor namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("resource", IsNullable=false)]
	public  class resourceType
	 {
		
		/// <summary>
		/// identifier has no XmlAttribute marking, so it is read from a child element of resource,
		/// not from an attribute.
		/// </summary>
		public string identifier;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("langstring", IsNullable=false)]
		public langstringType[] description;
		
		[System.Xml.Serialization.XmlElement("catalogentry")]
		public catalogentryType[] catalogentry;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text;
	}
}
