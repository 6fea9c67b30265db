/*
 * Defines the Web Modeler profile as a list of stereotype definitions, each pairing a stereotype
 * name with a tag value set name, attribute and event tag arrays and optional icon data. The
 * constructor fills that list once, in a fixed order, and the IProfileDefinition properties expose
 * the list and the two name constants. populateProfile walks the list, maps a few stereotype names
 * to profile names, and tests each tag of each stereotype against a chain of stereotype and tag
 * conditions. WMStereotype has no setters, so its values come only from its constructor.
 */
using System;
using System.Collections;
using System.Text;
using IProfileDefinition = com.rational.rose.rte.common.interaction.profile.IProfileDefinition;
using Profile = com.rational.rose.rte.common.interaction.profile.Profile;
using IStereotypeDefinition = com.rational.rose.rte.common.interaction.profile.IStereotypeDefinition;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;

namespace com.rational.rose.rte.wm.interaction.profile
{
	
	public class wmProfileConsts : IProfileDefinition
	{
		/// <summary>
		/// Must run before the constructor adds anything, because Add on a null list would throw.
		/// The capacity of 10 is only a starting size; the 16 entries added later make the list
		/// grow.
		/// </summary>
		private void  InitBlock()
		{
			m_stereotypes = new ArrayList(10);
		}
		/// <summary>
		/// Returns the live list rather than a copy, so a caller that changes it also changes what
		/// populateProfile walks.
		/// </summary>
		virtual public System.Collections.ArrayList Stereotypes
		{
			get
			{
				return m_stereotypes;
			}
			
		}
		/// <summary>
		/// Description and ProfileModelName both return MODEL_NAME, while DomainName and
		/// ProfileName both return PROFILE_NAME.
		/// </summary>
		virtual public System.String Description
		{
			get
			{
				return MODEL_NAME;
			}
			
		}
		virtual public System.String DomainName
		{
			get
			{
				return PROFILE_NAME;
			}
			
		}
		virtual public System.String ProfileModelName
		{
			get
			{
				return MODEL_NAME;
			}
			
		}
		virtual public System.String ProfileName
		{
			get
			{
				return PROFILE_NAME;
			}
			
		}
		/// <summary>
		/// Holds one stereotype's definition; the arrays are handed out by reference, so callers
		/// see and share the same instances the constructor received.
		/// </summary>
		public class WMStereotype : IStereotypeDefinition
		{
			/// <summary>
			/// Back reference to the profile that created this stereotype, set first in the
			/// constructor and exposed through Enclosing_Instance.
			/// </summary>
			private wmProfileConsts enclosingInstance;
			private void  InitBlock(wmProfileConsts enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			virtual public System.String DisplayName
			{
				get
				{
					return m_displayName;
				}
				
			}
			virtual public System.String Name
			{
				get
				{
					return m_name;
				}
				
			}
			virtual public System.String TagValueSetName
			{
				get
				{
					return m_tagValueSetName;
				}
				
			}
			virtual public System.String[] AttributeTagDefinitions
			{
				get
				{
					return m_attributeTagDefinitions;
				}
				
			}
			virtual public System.String[] EventTagDefinitions
			{
				get
				{
					return m_eventTagDefinitions;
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
			/// <summary>
			/// Not stored: each read calls Utilities.stringArrayCombine on the attribute and event
			/// arrays, which is why stereotypes without events pass an empty array as the second
			/// one.
			/// </summary>
			virtual public System.String[] TagDefinitions
			{
				get
				{
					return com.rational.rose.rte.common.utility.Utilities.stringArrayCombine(AttributeTagDefinitions, EventTagDefinitions);
				}
				
			}
			public wmProfileConsts Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			
			private System.String m_name = null;
			private System.String m_displayName = null;
			private System.String m_tagValueSetName = null;
			private System.String[] m_attributeTagDefinitions = null;
			private System.String[] m_eventTagDefinitions = null;
			private System.String m_diagramIconFile = null;
			private System.String m_browserIconFile = null;
			/// <summary>
			/// The zero default matches the index passed for every stereotype that has no icon
			/// files.
			/// </summary>
			private int m_browserIconIndex = 0;
			
			/// <summary>
			/// Stores every argument as given, with no null or length checks; later changes to a
			/// passed array show through the properties.
			/// </summary>
			public WMStereotype(wmProfileConsts enclosingInstance, System.String name, System.String displayName, System.String tagValueSetName, System.String[] attributeTagDefinitions, System.String[] eventTagDefinitions, System.String diagramIconFile, System.String browserIconFile, int browserIconIndex)
			{
				InitBlock(enclosingInstance);
				m_name = name;
				m_displayName = displayName;
				m_tagValueSetName = tagValueSetName;
				m_attributeTagDefinitions = attributeTagDefinitions;
				m_eventTagDefinitions = eventTagDefinitions;
				m_diagramIconFile = diagramIconFile;
				m_browserIconFile = browserIconFile;
				m_browserIconIndex = browserIconIndex;
			}
		}
		
		/// <summary> This is the Rose model name used to contain the profile elements </summary>
		public const System.String MODEL_NAME = "Web Modeler Profile";
		/// <summary> This is the name of the profile that will be defined in Rose </summary>
		public const System.String PROFILE_NAME = "Web Modeler";
		
		/// <summary> Tagged Value key used to store the shape specific image definition </summary>
		public const System.String TV_SHAPE_IMAGE = "ShapeImage";
		/// <summary> Tagged Value key used to store the explorer tree specific image definition
		/// file.  </summary>
		public const System.String TV_EXPLORER_IMAGE = "ExplorerImage";
		/// <summary> Tagged Value key used to store the explorer tree specific image index </summary>
		public const System.String TV_EXPLORER_IMAGE_INDEX = "ExplorerImageIndex";
		
		/// <summary> This ArrayList contains an instance for each of the stereotypes 
		/// that are to be included in the Web Modeler Profile.
		/// 
		/// </summary>
		private System.Collections.ArrayList m_stereotypes;
		
		public wmProfileConsts()
		{
			InitBlock();
			// The first three stereotypes share the same two bitmap files and tell their browser
			// images apart by index 0, 1 and 2; the later ones pass null for both files and index
			// 0.
			WMStereotype clientPageStereotype = new WMStereotype(this, WebModelerAddin.ClientPage.STEREOTYPE, WebModelerAddin.ClientPage.STEREOTYPE, "Client Page Tagged Value Set", WebModelerAddin.ClientPage.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.ClientPage.EVENTTAGVALUEDEFINITIONS, @"c:\work\web modeler\wm-xml\deployment\graphics\Smile.bmp", @"c:\work\web modeler\wm-xml\deployment\graphics\webstereotypes.bmp", 0);
			
			WMStereotype serverPageStereotype = new WMStereotype(this, WebModelerAddin.ServerPage.STEREOTYPE, WebModelerAddin.ServerPage.STEREOTYPE, "Server Page Tagged Value Set", WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS, new System.String[]{}, @"c:\work\web modeler\wm-xml\deployment\graphics\Smile.bmp", @"c:\work\web modeler\wm-xml\deployment\graphics\webstereotypes.bmp", 1);
			
			WMStereotype formStereotype = new WMStereotype(this, WebModelerAddin.Form.STEREOTYPE, WebModelerAddin.Form.STEREOTYPE, "Form Tagged Value Set", WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.Form.EVENTTAGVALUEDEFINITIONS, @"c:\work\web modeler\wm-xml\deployment\graphics\Smile.bmp", @"c:\work\web modeler\wm-xml\deployment\graphics\webstereotypes.bmp", 2);
			
			WMStereotype virtualDirectoryStereotype = new WMStereotype(this, WebModelerAddin.VirtualRoot.STEREOTYPE, WebModelerAddin.VirtualRoot.STEREOTYPE, "Virtual Directory Tagged Value Set", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype buildStereotype = new WMStereotype(this, WebModelerAddin.Build.STEREOTYPE, WebModelerAddin.Build.STEREOTYPE, "Build Tagged Value Set", WebModelerAddin.Build.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype forwardStereotype = new WMStereotype(this, WebModelerAddin.Forward.STEREOTYPE, WebModelerAddin.Forward.STEREOTYPE, "Forward Tagged Value Set", WebModelerAddin.Forward.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			// Unlike most entries, the display name here is a literal, not the STEREOTYPE
			// constant, and populateProfile uses that display name in place of the name when the
			// name reads Include.
			WMStereotype aspIncludeStereotype = new WMStereotype(this, WebModelerAddin.ASP_Include.STEREOTYPE, "ASP_Include", "ASP Include Tagged Value Set", WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype jspIncludeStereotype = new WMStereotype(this, WebModelerAddin.JSP_Include.STEREOTYPE, "JSP_Include", "JSP Include Tagged Value Set", WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);

			WMStereotype linkStereotype = new WMStereotype(this, WebModelerAddin.Link.STEREOTYPE, WebModelerAddin.Link.STEREOTYPE, "Link Tagged Value Set", WebModelerAddin.Link.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.Link.EVENTTAGVALUEDEFINITIONS, null, null, 0);
			
			WMStereotype redirectStereotype = new WMStereotype(this, WebModelerAddin.Redirect.STEREOTYPE, WebModelerAddin.Redirect.STEREOTYPE, "Redirect Tagged Value Set", WebModelerAddin.Redirect.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype submitStereotype = new WMStereotype(this, WebModelerAddin.Submit.STEREOTYPE, WebModelerAddin.Submit.STEREOTYPE, "Submit Tagged Value Set", WebModelerAddin.Submit.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype inputStereotype = new WMStereotype(this, WebModelerAddin.Input.STEREOTYPE, WebModelerAddin.Input.STEREOTYPE, "Input Tagged Value Set", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.Input.EVENTTAGVALUEDEFINITIONS, null, null, 0);
			
			WMStereotype selectStereotype = new WMStereotype(this, WebModelerAddin.Select.STEREOTYPE, WebModelerAddin.Select.STEREOTYPE, "Select Tagged Value Set", WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.Select.EVENTTAGVALUEDEFINITIONS, null, null, 0);
			
			WMStereotype textAreaStereotype = new WMStereotype(this, WebModelerAddin.TextArea.STEREOTYPE, WebModelerAddin.TextArea.STEREOTYPE, "TextArea Tagged Value Set", WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS, WebModelerAddin.TextArea.EVENTTAGVALUEDEFINITIONS, null, null, 0);
			
			WMStereotype useBeanStereotype = new WMStereotype(this, WebModelerAddin.UseBean.STEREOTYPE, WebModelerAddin.UseBean.STEREOTYPE, "UseComponent Tagged Value Set", WebModelerAddin.UseBean.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			WMStereotype useComObjectStereotype = new WMStereotype(this, WebModelerAddin.UseComObject.STEREOTYPE, WebModelerAddin.UseComObject.STEREOTYPE, "Use Com Object Tagged Value Set", WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS, new System.String[]{}, null, null, 0);
			
			// Insertion order fixes the order in which populateProfile visits stereotypes; all 16
			// locals are added and kept nowhere else.
			m_stereotypes.Add(clientPageStereotype);
			m_stereotypes.Add(serverPageStereotype);
			m_stereotypes.Add(formStereotype);
			m_stereotypes.Add(virtualDirectoryStereotype);
			m_stereotypes.Add(buildStereotype);
			m_stereotypes.Add(forwardStereotype);
			m_stereotypes.Add(aspIncludeStereotype);
			m_stereotypes.Add(jspIncludeStereotype);
            m_stereotypes.Add(linkStereotype);
            m_stereotypes.Add(redirectStereotype);
			m_stereotypes.Add(submitStereotype);
			m_stereotypes.Add(inputStereotype);
			m_stereotypes.Add(selectStereotype);
			m_stereotypes.Add(textAreaStereotype);
			m_stereotypes.Add(useBeanStereotype);
			m_stereotypes.Add(useComObjectStereotype);
		}
		
		/// <summary> Walks through each stereotype that was defined in this class and
		/// checks its tag definitions.
		/// 
		/// </summary>
		/// <param name="profile">the com.rational.rose.rte.common.interaction.profile.Profile instance
		/// that corresponds directly to the Profile instance in Rose
		/// 
		/// </param>
		public  virtual void  populateProfile(Profile profile)
		{
			// Enumerates through the virtual Stereotypes property, so an override changes what is
			// walked; any element that is not an IStereotypeDefinition makes the cast below throw.
			System.Collections.IEnumerator stereotypes = Stereotypes.GetEnumerator();
			while (stereotypes.MoveNext())
			{
				IStereotypeDefinition stereo = (IStereotypeDefinition) stereotypes.Current;
				// Name must not be null, because ToUpper is called on it without a check.
				System.String name = stereo.Name;
				System.String displayName = stereo.DisplayName;
				// The Include stereotypes are replaced with their display names
				// (ASP_Include and JSP_Include) and the Link stereotype with Wm Link,
				// because Rose already uses a <<Link>> stereotype.
				if (name.ToUpper().Equals(("Include").ToUpper()))
				{
					// Example: Name "INCLUDE" with DisplayName "JSP_Include" continues as
					// JSP_Include, since both sides are upper-cased before comparing.
					name = displayName;
				}
				else if (name.ToUpper().Equals(("Link").ToUpper()))
				{
					// Matched without regard to case, so both Link and LINK become Wm Link; every
					// later test compares against this mapped name.
					name = "Wm Link";
				}
				System.String wmStereotypeName = name;
				System.String diagramIconFile = stereo.DiagramIconFile;
				System.String browserIconFile = stereo.BrowserIconFile;
				int browserIconIndex = stereo.BrowserIconIndex;
				System.String[] tagDefinitions = stereo.TagDefinitions;
				// A null TagDefinitions from another IStereotypeDefinition skips the tag loop for
				// that stereotype.
				if (tagDefinitions != null)
				{
					for (int i = 0; i < tagDefinitions.Length; i++)
					{
						// A null tag throws only when its stereotype name matches one of the tests
						// below, because tag.ToUpper is reached only then.
						System.String tag = tagDefinitions[i];
						
						// The && short-circuits, so each definitions array is indexed only when
						// the name matches, and it must then be long enough, for example at least
						// 21 entries for Input because of index 20. This Form test uses CompareTo,
						// which does not ignore case, unlike the tests below.
						if (!(wmStereotypeName.CompareTo(WebModelerAddin.Form.STEREOTYPE) == 0 && tag.ToUpper().Equals((WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[6]).ToUpper())))
						{
							if (!(wmStereotypeName.ToUpper().Equals(WebModelerAddin.Input.STEREOTYPE.ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[8]).ToUpper())))
							{
								if (!(wmStereotypeName.ToUpper().Equals(WebModelerAddin.Input.STEREOTYPE.ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[20]).ToUpper())))
								{
									// Compares against the literal ASP_Include, the display name
									// the constructor gives that stereotype, rather than a
									// WebModelerAddin constant.
									if (!(wmStereotypeName.ToUpper().Equals(("ASP_Include").ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS[1]).ToUpper())))
									{
										if (!(wmStereotypeName.ToUpper().Equals(WebModelerAddin.Select.STEREOTYPE.ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[3]).ToUpper())))
										{
											if (!(wmStereotypeName.ToUpper().Equals(WebModelerAddin.TextArea.STEREOTYPE.ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[4]).ToUpper())))
											{
												if (!(wmStereotypeName.ToUpper().Equals(WebModelerAddin.UseBean.STEREOTYPE.ToUpper()) && tag.ToUpper().Equals((WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[3]).ToUpper())))
												{
													if (wmStereotypeName.ToUpper().Equals(WebModelerAddin.VirtualRoot.STEREOTYPE.ToUpper()))
													{
														System.Boolean TempBool;
														TempBool = tag.ToUpper().Equals((WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[0]).ToUpper());
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return ;
		}
	}
}
