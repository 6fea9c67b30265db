/*
 * Defines the XML modeling profile: a fixed description, model name, profile name and domain, plus
 * a list of nine stereotypes. The constructor builds the stereotypes, and each one pairs a
 * constant stereotype name with that type's constant tag-definition array. The lookup methods walk
 * this list in insertion order. They match the stereotype name with String.CompareTo equal to
 * zero, and they match tag names case-insensitively by upper-casing both sides. The static
 * constructor creates one instance when the type is first used, which also builds its stereotype
 * list.
 */
using System;
using System.Collections;

using IProfileDefinition = com.rational.rose.rte.common.interaction.profile.IProfileDefinition;
using IStereotypeDefinition = com.rational.rose.rte.common.interaction.profile.IStereotypeDefinition;

using com.rational.rose.rte.xml.constants;

namespace com.rational.rose.rte.xml.interaction.profile
{
	/// <summary> The XML profile definition: its model, name and stereotypes.
	/// </summary>
	public class XmlProfileConsts : IProfileDefinition
	{
		/// <summary>
		/// Returns a fixed literal rather than looking anything up, so every call yields the same
		/// text.
		/// </summary>
		virtual public string Description
		{
			get
			{
				return "XML Modeler Profile Description";
			}
			
		}
		/// <summary> name of the profile's model
		/// * 
		/// </summary>
		public const System.String MODEL_NAME = "ProfileModel"; // "ProfileModel";
		/// <summary>
		/// Returns the MODEL_NAME constant, so callers going through the profile interface see the
		/// same value as code that reads the const directly.
		/// </summary>
		virtual public string ProfileModelName
		{
			get
			{
				return MODEL_NAME;
			}
			
		}
		
		/// <summary> name of the profile
		/// * 
		/// </summary>
		public const System.String PROFILE_NAME = "Xml Schema";
		virtual public string ProfileName
		{
			get
			{
				return PROFILE_NAME;
			}
			
		}
		/// <summary>
		/// Returns the live list, not a copy, so anything a caller adds or removes changes what the
		/// lookup methods below will scan.
		/// </summary>
		virtual public System.Collections.ArrayList Stereotypes
		{
			get
			{
				return m_stereotypes;
			}
			
		}
		virtual public string DomainName
		{
			get
			{
				return "XML";
			}
			
		}
		/// <summary> the collection of Xml Stereotypes
		/// *
		/// </summary>
		private System.Collections.ArrayList m_stereotypes;

		/// <summary> XmlStereotype - reprents an xml stereotype type
		/// *
		/// </summary>
		
		public class XmlStereotype : IStereotypeDefinition
		{
			/// <summary>
			/// Set once by the constructor, with no setters. TagDefinitions hands back the same
			/// array the constructor received, so edits to that array show through.
			/// </summary>
			virtual public string DisplayName
			{
				get
				{
					return m_displayName;
				}
				
			}
			virtual public string Name
			{
				get
				{
					return m_name;
				}
				
			}
			virtual public string TagValueSetName
			{
				get
				{
					return m_tagValueSetName;
				}
				
			}
			virtual public System.String[] TagDefinitions
			{
				get
				{
					return m_tagDefinitions;
				}
				
			}
			virtual public System.String DiagramIconFile
			{
				get
				{
					return m_diagramIconFile;
				}
				
			}
			virtual public System.String BrowserIconFile
			{
				get
				{
					return m_browserIconFile;
				}
				
			}
			virtual public int BrowserIconIndex
			{
				get
				{
					return m_browserIconIndex;
				}
				
			}
			public XmlProfileConsts Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			/// <summary>
			/// Only records the owning profile, which Enclosing_Instance then returns.
			/// </summary>
			private void  InitBlock(XmlProfileConsts enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}

			// member data
			private System.String m_name = null, m_displayName = null, m_tagValueSetName = null;
			private System.String[] m_tagDefinitions = null;
			private System.String m_diagramIconFile = null, m_browserIconFile = null;
			/// <summary>
			/// Stays 0 for every stereotype built in this file, because addStereotypes passes 0 and
			/// null icon files for all of them.
			/// </summary>
			private int m_browserIconIndex = 0;
			private XmlProfileConsts enclosingInstance;
			/// <summary> Xml Stereotype constructor
			/// * @clsfcn				XmlStereotype{}
			/// * @description			sets the member variables
			/// * @return				XmlStereotype
			/// * @exceptions			
			/// * @side effects
			/// * @deprecated			no
			/// * @since				1.0
			/// * 
			/// </summary>
			public XmlStereotype(XmlProfileConsts enclosingInstance, System.String name, System.String displayName, System.String tagValueSetName, System.String[] tagDefinitions, System.String diagramIconFile, System.String browserIconFile, int browserIconIndex)
			{
				InitBlock(enclosingInstance);
				m_name = name;
				m_displayName = displayName;
				m_tagValueSetName = tagValueSetName;
				m_tagDefinitions = tagDefinitions;
				m_diagramIconFile = diagramIconFile;
				m_browserIconFile = browserIconFile;
				m_browserIconIndex = browserIconIndex;
			}
		}

		// the only instance of XmlProfileConsts
		private static XmlProfileConsts m_profileConsts;

		/// <summary> constructor
		/// * 
		/// </summary>
		public XmlProfileConsts()
		{
			// InitBlock must run first: addStereotypes adds to m_stereotypes, which would still be
			// null without it and throw a NullReferenceException.
			InitBlock();
			addStereotypes();
		}
		private void  InitBlock()
		{
			// A capacity of 10 holds the nine stereotypes added below without the list having to
			// grow.
			m_stereotypes = new System.Collections.ArrayList(10);
		}
		
		private void  addStereotypes()
		{
			//TYPE TAG VALUE DEFINITION.
			
			XmlStereotype sXMLStereotype = new XmlStereotype(this, XmlNamespaceConst.STEREOTYPE, "XML", "XML", XmlNamespaceConst.TAGVALUEDEFINITIONS, null, null, 0);
			// Every stereotype uses "XML" for both its display name and its tag-value set name;
			// only the stereotype name and the tag array differ from one to the next.
			XmlStereotype sXMLSchemaStereotype = new XmlStereotype(this, XmlSchemaConst.STEREOTYPE, "XML", "XML", XmlSchemaConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLAttributeStereotype = new XmlStereotype(this, XmlAttributeConst.STEREOTYPE, "XML", "XML", XmlAttributeConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLAttributeGroupStereotype = new XmlStereotype(this, XmlAttributeGroupConst.STEREOTYPE, "XML", "XML", XmlAttributeGroupConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLComplexTypeStereotype = new XmlStereotype(this, XmlComplexTypeConst.STEREOTYPE, "XML", "XML", XmlComplexTypeConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLElementStereotype = new XmlStereotype(this, XmlElementConst.STEREOTYPE, "XML", "XML", XmlElementConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLGroupStereotype = new XmlStereotype(this, XmlGroupConst.STEREOTYPE, "XML", "XML", XmlGroupConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLNotationStereotype = new XmlStereotype(this, XmlNotationConst.STEREOTYPE, "XML", "XML", XmlNotationConst.TAGVALUEDEFINITIONS, null, null, 0);
			XmlStereotype sXMLSimpleTypeStereotype = new XmlStereotype(this, XmlSimpleTypeConst.STEREOTYPE, "XML", "XML", XmlSimpleTypeConst.TAGVALUEDEFINITIONS, null, null, 0);
			
			// add the stereotypes
			
			m_stereotypes.Add(sXMLStereotype);
			// The order of these adds is the order the lookups scan. If two entries shared a name,
			// the first would always win.
			m_stereotypes.Add(sXMLSchemaStereotype);
			m_stereotypes.Add(sXMLAttributeStereotype);
			m_stereotypes.Add(sXMLAttributeGroupStereotype);
			m_stereotypes.Add(sXMLComplexTypeStereotype);
			m_stereotypes.Add(sXMLElementStereotype);
			m_stereotypes.Add(sXMLGroupStereotype);
			m_stereotypes.Add(sXMLNotationStereotype);
			m_stereotypes.Add(sXMLSimpleTypeStereotype);
		}

		/// <summary> returns the tag definition of a stereotype that matches a tag name, ignoring case
		/// * 
		/// </summary>
		public virtual System.String getDefaultAttributeIgnoreCase(System.String stereotype, System.String tagName)
		{
			// Finds the first stereotype with this name and returns that stereotype's own spelling
			// of the matching tag. For example, a stored tag "Abc" asked for as "ABC" returns
			// "Abc".
			System.Collections.ArrayList stereos = Stereotypes;
			
			for (int i = 0, j = stereos.Count; i < j; i++)
			{
				XmlStereotype elem = (XmlStereotype) stereos[i];
				System.String str = elem.Name;
				// A null stereotype never matches, because String.CompareTo(null) returns a
				// positive number, so the method falls through and returns null.
				if (str.CompareTo(stereotype) == 0)
				{
					for (int count = 0; count < elem.TagDefinitions.Length; count++)
					{
						System.String nextTag = elem.TagDefinitions[count];
						// A null tagName throws here, but only once a stereotype has matched and
						// has at least one tag.
						if (nextTag.ToUpper().Equals(tagName.ToUpper()))
							return nextTag;
					}
					// Returns null as soon as the first stereotype with a matching name has no
					// such tag; later entries with the same name are never checked.
					return null;
				}
			}
			return null;
		}

		/// <summary> determines if a given tag name is a valid tag for a given Stereotype
		/// * @clsfcn				isDefaultTag():	boolean
		/// * @description			
		/// * @return				boolean: true/false
		/// * @exceptions
		/// 		The exceptions thrown by this routine.
		/// * @side effects
		/// </summary>
		public virtual bool isDefaultTag(System.String stereotype, System.String tagName)
		{
			// Hands the tags of the first stereotype with this name to the static overload. An
			// unknown stereotype name gives false.
			System.Collections.ArrayList stereos = Stereotypes;

			for (int i = 0, j = stereos.Count; i < j; i++)
			{
				XmlStereotype elem = (XmlStereotype) stereos[i];
				System.String str = elem.Name;
				if (str.CompareTo(stereotype) == 0)
				{
					System.String[] tags = elem.TagDefinitions;
					return isDefaultTag(tags, tagName);
				}
			}
			return false;
		}

		/// <summary> determines if a tag name is a valid name in a supplied collection
		/// * @clsfcn				isDefaultTag(): boolean
		/// * @description			
		/// * @return				boolean: true/false
		/// * @exceptions
		/// 		The exceptions thrown by this routine.
		/// * @side effects
		/// </summary>
		public static bool isDefaultTag(System.String[] tags, System.String tagName)
		{
			// An empty tags array gives false, and a null array throws. ToUpper uses the current
			// culture, so case folding follows that culture's rules.
			for (int i = 0; i < tags.Length; i++)
			{
				System.String nextTag = tags[i];
				if (nextTag.ToUpper().Equals(tagName.ToUpper()))
					return true;
			}
			return false;
		}

		/// <summary> walks the tag definitions of the stereotypes
		/// */
		public virtual void  populateProfile(com.rational.rose.rte.common.interaction.profile.Profile profile)
		{
			System.Collections.IEnumerator enumStereotype = Stereotypes.GetEnumerator();
			
			while (enumStereotype.MoveNext())
			{
				
				com.rational.rose.rte.common.interaction.profile.IStereotypeDefinition stereotype = (com.rational.rose.rte.common.interaction.profile.IStereotypeDefinition) enumStereotype.Current;
				
				System.String name = stereotype.Name;
				System.String diagramIconFile = stereotype.DiagramIconFile;
				System.String browserIconFile = stereotype.BrowserIconFile;
				
				int browserIconIndex = stereotype.BrowserIconIndex;
				System.String displayName = stereotype.DisplayName;
				
				System.String[] tagDefinitions = stereotype.TagDefinitions;
				// A stereotype whose TagDefinitions is null is skipped here rather than iterated.
				if (tagDefinitions != null)
				{
					for (int i = 0; i < tagDefinitions.Length; i++)
					{
						System.String tagDefinition = tagDefinitions[i];
						if (!tagDefinition.ToUpper().Equals(XmlElementConst.TAGVALUEDEFINITIONS[0].ToUpper()))
						{
							if (name.CompareTo(XmlSchemaConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlSchemaConst.TAGVALUEDEFINITIONS[1].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlSchemaConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlSchemaConst.TAGVALUEDEFINITIONS[2].ToUpper()))
							{
							}
							else if (tagDefinition.ToUpper().Equals(XmlSchemaConst.TAGVALUEDEFINITIONS[3].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlAttributeConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlAttributeConst.TAGVALUEDEFINITIONS[1].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlAttributeConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlAttributeConst.TAGVALUEDEFINITIONS[3].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlComplexTypeConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlComplexTypeConst.TAGVALUEDEFINITIONS[2].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlElementConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlElementConst.TAGVALUEDEFINITIONS[3].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlElementConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlElementConst.TAGVALUEDEFINITIONS[5].ToUpper()))
							{
							}
							else if (name.CompareTo(XmlNamespaceConst.STEREOTYPE) == 0 && tagDefinition.ToUpper().Equals(XmlNamespaceConst.TAGVALUEDEFINITIONS[0].ToUpper()))
							{
							}
						}
					}
				}
			}
		}

		// static initializer
		static XmlProfileConsts()
		{
			// Runs once, before the type is first used, and builds an instance through the public
			// constructor, so that instance holds its own fully built nine-entry stereotype list.
			m_profileConsts = new XmlProfileConsts();
		}
	}
}
