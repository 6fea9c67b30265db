using System;
using Rose = Interop.Rational.RationalRose;

using IRTEElement = com.rational.rose.rte.common.uml.interfaces.IRTEElement;
using IRTEItem = com.rational.rose.rte.common.uml.interfaces.IRTEItem;
using IRTEAssociation = com.rational.rose.rte.common.uml.interfaces.IRTEAssociation;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;
using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
using IPropertyContainer = com.rational.rose.rte.common.utility.IPropertyContainer;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
using PropertyContainer = com.rational.rose.rte.common.utility.PropertyContainer;

using Constants = com.rational.rose.rte.wm.constants;


namespace com.rational.rose.rte.common.uml.dublin
{
	/// <summary>
	/// Base for Rose items that carry Web Modeler tag sets. Each tag set is stored as a single
	/// serialized PropertyContainer string in one "Web Modeler" property of the Rose item.
	/// </summary>
	public abstract class DublinItem:DublinElement, IRTEItem
	{

		/// <summary>The unique string identifier for Web Modeler's attribute tag
		/// set property for a RoseItem.
		/// </summary>
		public const string ATTRIBUTE_PROPERTIES = "WM_ATTRIBUTES";

		/// <summary>The unique string identifier for Web Modeler's event tag set
		/// property for a RoseItem.
		/// </summary>
		public const string EVENT_PROPERTIES = "WM_EVENTS";

		/// <summary>The unique string identifier for Web Modeler's RTE Option tag
		/// set property for a RoseItem.
		/// </summary>
		public const string RTEOPTIONS_PROPERTIES = "WM_RTEOPTIONS";

		/// <summary>This property is used by Dublin/Codegen internals to identify Rose
		/// items.
		/// 
		/// </summary>
		/// <returns>  Unique identifier for this item.
		/// </returns>
		public virtual string RoseUid
		{
			get
			{
				return RoseItem.GetUniqueID();
			}
		}

		/// <summary>This property is used set/retreive a model element stereotype.
		/// 
		/// </summary>
		/// <returns>Gets the stereotype.</returns>
		public virtual string Stereotype
		{
			get
			{
				return RoseItem.Stereotype;
			}

			set
			{
				RoseItem.Stereotype = value;
				// Assigning the stereotype also replaces the item's default tag sets. Matching is
				// exact and ordinal by name, and a stereotype matching no branch only changes the
				// stereotype. A null value throws here, after the stereotype has already been
				// written.
				if (value.CompareTo("HTML Input") == 0)
				{
					string[] tagNames = WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					DefaultEventTags = WebModelerAddin.Input.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
				else if (value.CompareTo("HTML Form") == 0)
				{
					string[] tagNames = WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					DefaultEventTags = WebModelerAddin.Form.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization", "Resolve relative paths dynamically"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0], WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2]});
				}
				else if (value.CompareTo("Client Page") == 0)
				{
					string[] tagNames = WebModelerAddin.ClientPage.ATTRIBUTETAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					DefaultEventTags = WebModelerAddin.ClientPage.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"File Name", "RTE synchronization"},
						new string[] {"", WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
				else if (value.CompareTo("Server Page") == 0)
				{
					// Unlike the other page stereotypes, a Server Page gets no default event tags.
					// It receives attribute tags only when its virtual root is a JSP directory.
					string[] tagNames = WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS;
					// Sets up the tag for "use_set_attribute" only if the root dir is a Jdirectory
					IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
					// The cast requires this item to be an IRTEClass. Any other item given this
					// stereotype throws InvalidCastException.
					IRTEPackage root = wmUtilities.getVirtualRootRTEPackage((com.rational.rose.rte.common.uml.interfaces.IRTEClass) this);
					// Platform is compared by reference against the constant, so a platform string
					// equal in content but held in a different instance does not match.
					if (root != null && object.ReferenceEquals(wmUtilities.getVirtualDirectory(root).Platform, Constants.Platform.JSP))
					{
						DefaultAttributeTags = tagNames;
					}
					setDefaultRTEOptions(new string[] {"File Name", "RTE synchronization"},
						new string[] {"", WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
				else if (value.CompareTo("Link") == 0)
				{
					string[] tagNames = WebModelerAddin.Link.ATTRIBUTETAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					DefaultEventTags = WebModelerAddin.Link.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization", "Resolve relative paths dynamically"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0], WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2]});
				}
				else if (value.CompareTo("Virtual Directory") == 0)
				{
					string[] tagNames = WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
				}
				else if (value.CompareTo("Use Bean") == 0)
				{
					string[] tagNames = WebModelerAddin.UseBean.TAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(
						new string[] {"RTE synchronization"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
				else if (value.CompareTo("Use COM Object") == 0)
				{
					string[] tagNames = WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(
						new string[] {"RTE synchronization"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
					//the Include stereotype needs to be set the default attribute tags and default attribute tag values depending
					//on the root_dir platform type the association belongs to.
				else if(value.CompareTo("Include")==0)
				{
					IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
					// The cast requires this item to be an association. The platform is taken from
					// the virtual root of role A's class.
					IRTEAssociation thisAssociation = (IRTEAssociation) this;
					IRTEPackage root = wmUtilities.getVirtualRootRTEPackage(thisAssociation.RoleA.RoleClass);
					if (root != null)
					{
						// With no root, or a platform that is neither ASP nor JSP, no attribute
						// tags are written. The RTE options below are still set.
						if(object.ReferenceEquals(wmUtilities.getVirtualDirectory(root).Platform, Constants.Platform.ASP))
						{
							string[] tagNames = WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS;
							// Every value except index 1 stays null. The tag definitions array
							// must have at least two entries.
							string[] tagValues = new String[tagNames.Length];
							tagValues[1] = WebModelerAddin.ASP_Include.VIRTUAL_OPTIONS[1];
							setDefaultAttributeTagAndValues(tagNames, tagValues);
						}
						else if(object.ReferenceEquals(wmUtilities.getVirtualDirectory(root).Platform, Constants.Platform.JSP))
						{
							string[] tagNames = WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS;
							DefaultAttributeTags = tagNames;
						}
						
					}
					setDefaultRTEOptions(new string[] {"RTE synchronization", "Resolve relative paths dynamically"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0], WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2]});
				}
				else if (value.CompareTo("Forward") == 0)
				{
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization", "Resolve relative paths dynamically"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0], WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2]});
				}
				else if (value.CompareTo("Redirect") == 0)
				{
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization", "Resolve relative paths dynamically"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0], WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2]});
				}
				else if (value.CompareTo("HTML Select") == 0)
				{
					string[] tagNames = WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS;
					// Only index 6 gets a value, so the Select tag definitions must have at least
					// seven entries or this throws.
					string[] tagValues = new String[tagNames.Length];
					tagValues[6] = WebModelerAddin.Select.DISABLE_READONLY.DISABLE_MULTIPLE_OPTIONS[1];
					setDefaultAttributeTagAndValues(tagNames, tagValues);
					DefaultEventTags = WebModelerAddin.Select.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
				else if (value.CompareTo("HTML Textarea") == 0)
				{
					string[] tagNames = WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS;
					DefaultAttributeTags = tagNames;
					DefaultEventTags = WebModelerAddin.TextArea.EVENTTAGVALUEDEFINITIONS;
					//Set Default Code Gen Properties
					setDefaultRTEOptions(new string[] {"RTE synchronization"},
						new string[] {WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]});
				}
			}
		}
		
		/// <summary>
		/// Write-only. Replaces the whole attribute tag set with the given names, each with an
		/// empty or default value.
		/// </summary>
		public virtual string[] DefaultAttributeTags
		{
			
			set
			{
				PropertyContainer tagAndValues = new PropertyContainer(value);
				AttributeTagAndValues = tagAndValues;
			}
			
		}
		/// <summary>
		/// Write-only. Replaces the whole event tag set in the same way.
		/// </summary>
		public virtual string[] DefaultEventTags
		{
			
			set
			{
				PropertyContainer tagAndValues = new PropertyContainer(value);
				EventTagAndValues = tagAndValues;
			}
			
		}
		/// <summary>This property gets/sets the attribute tag set. The return value is a collection of name/value
		/// pairs for each tag. Set operations replaces the entire set for  this element.
		/// 
		/// </summary>
		/// <returns>Gets attribute tag set.</returns>
		public virtual IPropertyContainer AttributeTagAndValues
		{
			get
			{
				return getTagKeyAndValues(ATTRIBUTE_PROPERTIES);
			}
			
			set
			{
				Rose.IRoseItem roseItem = RoseItem;
                // Overrides the stored string with the container's serialized form. Tags already
                // on the item that are not in the new set are lost.
                roseItem.OverrideProperty("Web Modeler", ATTRIBUTE_PROPERTIES, value.ToString());
			}
			
		}
		/// <summary> Used by defaults.
		/// </summary>
		public virtual IPropertyContainer EventTagAndValues
		{
			get
			{
				return getTagKeyAndValues(EVENT_PROPERTIES);
			}
			
			set
			{
				RoseItem.OverrideProperty("Web Modeler", EVENT_PROPERTIES, value.ToString());
			}
			
		}
		public virtual IPropertyContainer RTEOptionTagAndValues
		{
			get
			{
				return getTagKeyAndValues(RTEOPTIONS_PROPERTIES);
			}
			
			set
			{
				RoseItem.OverrideProperty("Web Modeler", RTEOPTIONS_PROPERTIES, value.ToString());
			}
			
		}


		/// <summary>This property sets or gets the documentation comment for the Rose modelElement.
		/// 
		/// </summary>
		/// <returns> String containing the comment.  May be null if the value is not set.
		/// </returns>
		public virtual string Comment
		{
			get
			{
				return RoseItem.Documentation;
			}
			
			set
			{
				RoseItem.Documentation = value;
			}
			
		}

		
		/// <summary>
		/// Throws InvalidCastException if the wrapped element is not an IRoseItem.
		/// </summary>
		private Rose.IRoseItem RoseItem
		{
			get
			{
				return (Rose.IRoseItem) RoseElement;
			}
		}
		
		/// <summary>This constructor initializes the UID of the parent type.
		/// 
		/// </summary>
		internal DublinItem(Rose.IRoseItem roseItem):base ((Rose.IRoseElement) roseItem)
		{
		}

		public virtual void setDefaultAttributeTagAndValues(System.String[] tagNames, System.String[] tagValues)
		{
			// Replaces the entire attribute set, not only the listed tags.
			OverrideRTEOptionProperties("Web Modeler", ATTRIBUTE_PROPERTIES, tagNames, tagValues);
		}
		
		/// <summary>This method sets the default RTE Optiones for the element.  RTE 
		/// options are generally used by the synchronization process, code generatin and reverse engineering.
		/// 
		/// </summary>
		public virtual void  setDefaultRTEOptions(System.String[] tagNames, System.String[] defaultValues)
		{
			OverrideRTEOptionProperties("Web Modeler", RTEOPTIONS_PROPERTIES, tagNames, defaultValues);
		}

		/// <summary>This property gets the tag value.
		/// This method returns an empty string when tag value is not set to a value
		/// since this is how Rose behaves.
		/// </summary>
		/// <param name="toolName">Name of the tool whose properties are searched.</param>
		/// <param name="tagName">Name of the tag for which tag value needs to be returned.</param>
		public virtual string getTagValue(string toolName, string tagName)
		{
			// Sets are searched in this order: attribute, event, RTE option. The first set that
			// contains the tag wins, so a name duplicated across sets reads from the attribute
			// set.
			Rose.IRoseItem  roseItem = RoseItem;
			string roseProperty = roseItem.GetPropertyValue(toolName, ATTRIBUTE_PROPERTIES);
			PropertyContainer unsortedPropCont = new PropertyContainer(roseProperty);
			int index = 0;
			if (unsortedPropCont.containsKey(tagName)) 
			{
				index = unsortedPropCont.getIndexOfKey(tagName);
				return unsortedPropCont.getValueAtIndex(index);
			}

			roseProperty = roseItem.GetPropertyValue(toolName, EVENT_PROPERTIES);
			unsortedPropCont = new PropertyContainer(roseProperty);
			if (unsortedPropCont.containsKey(tagName)) 
			{
				index = unsortedPropCont.getIndexOfKey(tagName);
				return unsortedPropCont.getValueAtIndex(index);
			}

			roseProperty = roseItem.GetPropertyValue(toolName, RTEOPTIONS_PROPERTIES);
			unsortedPropCont = new PropertyContainer(roseProperty);
			if (unsortedPropCont.containsKey(tagName)) 
			{
				index = unsortedPropCont.getIndexOfKey(tagName);
				return unsortedPropCont.getValueAtIndex(index);
			}
			// An unknown tag yields an empty string, not null.
			return "";
		}
	
		/// <summary>This property gets the set of tags and tag values with for the specified tagSetName
		/// </summary>
		/// <param name="tagSetName">name of the Tags for which tags and tag values need to be returned.</param>
		public virtual IPropertyContainer getTagKeyAndValues(string tagSetName)
		{
			Rose.IRoseItem roseItem = RoseItem;
			// Always reads the "Web Modeler" tool, whatever tool is used elsewhere.
			string roseProperty = roseItem.GetPropertyValue("Web Modeler", tagSetName);
			PropertyContainer unsortedPropCont = new PropertyContainer(roseProperty);
			return unsortedPropCont;
		}

		/// <summary>This method sets the value of the tag for this Rose item.  The tag is looked up in the
		/// event, attribute and RTE option tag sets of the tool's properties.
		/// 
		/// </summary>
		/// <param name="toolName">Name of the tool whose properties are changed.</param>
		/// <param name="tagSetName">Name of the tag set the tag belongs to.</param>
		/// <param name="tagName">Name of tag that needs to be set.</param>
		/// <param name="tagValue">The value that needs to be set.</param>
		/// <returns>boolean value which specifies whether a tag value was set or not.
		/// </returns>
		public virtual bool setTagValue(string toolName, string tagSetName, string tagName, string tagValue)
		{
			return OverrideProperty(toolName, tagSetName, tagName, tagValue);
		}

		/// <summary>This method sets the value of the tag for this Rose item.  The tag is looked up in the
		/// event, attribute and RTE option tag sets of the tool's properties.
		/// 
		/// </summary>
		/// <param name="toolName">Name of the tool whose properties are changed.</param>
		/// <param name="tagSetName">Name of the tag set the tag belongs to.</param>
		/// <param name="tagName">Name of tag that needs to be set.</param>
		/// <param name="tagValue">The value that needs to be set.</param>
		/// <returns>boolean value which specifies whether a tag value was set or not.
		/// </returns>
		private bool OverrideProperty(string toolName, string tagSetName, string tagName, string tagValue)
		{
			Rose.IRoseItem  roseItem = RoseItem;

			//Search Event Tags
			string roseProperty = roseItem.GetPropertyValue(toolName, EVENT_PROPERTIES);
			int index = 0;
			PropertyContainer unsortedPropCont = new PropertyContainer(roseProperty);
			index = unsortedPropCont.getIndexOfKey(tagName);
			if (index != - 1) 
			{
				unsortedPropCont.setValueAtIndex(index, tagValue);
				roseItem.OverrideProperty(toolName, EVENT_PROPERTIES, unsortedPropCont.ToString());
				return true;
			}

			//Search Attribute tags
			roseProperty = roseItem.GetPropertyValue(toolName, ATTRIBUTE_PROPERTIES);
			unsortedPropCont = new PropertyContainer(roseProperty);
			index = unsortedPropCont.getIndexOfKey(tagName);
			if (index != - 1) 
			{
				unsortedPropCont.setValueAtIndex(index, tagValue);
				roseItem.OverrideProperty(toolName, ATTRIBUTE_PROPERTIES, unsortedPropCont.ToString());
				return true;
			}
			
			//Search RTEOptions tags
			roseProperty = roseItem.GetPropertyValue(toolName, RTEOPTIONS_PROPERTIES);
			unsortedPropCont = new PropertyContainer(roseProperty);
			index = unsortedPropCont.getIndexOfKey(tagName);
			if (index != - 1) 
			{
				unsortedPropCont.setValueAtIndex(index, tagValue);
				roseItem.OverrideProperty(toolName, RTEOPTIONS_PROPERTIES, unsortedPropCont.ToString());
				return true;
			}
			// A tag not found in any set is appended to the attribute set only for these tag set
			// names. For any other name, nothing is written and false is returned.
			if (
				tagSetName.CompareTo(EVENT_PROPERTIES) == 0 || //tagSetName is EVENT_PROPERTIES
				tagSetName.CompareTo(ATTRIBUTE_PROPERTIES) == 0 || //tagSetName is ATTRIBUTE_PROPERTIES
				tagSetName.CompareTo("") == 0 ||
				tagSetName.CompareTo("Virtual Directory Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Client Page Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Link Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Server Page Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Form Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Input Tagged Value Set") == 0 ||
				tagSetName.CompareTo("Select Tagged Value Set") == 0 ||
				tagSetName.CompareTo("TextArea Tagged Value Set") == 0 ||
				tagSetName.CompareTo(com.rational.rose.rte.xml.constants.XmlAddinConst.TAGVALUESETNAME) == 0
				)
			{
				unsortedPropCont = new PropertyContainer(roseItem.GetPropertyValue(toolName,ATTRIBUTE_PROPERTIES));
				unsortedPropCont.addValue(tagName, tagValue);
				roseItem.OverrideProperty(toolName, ATTRIBUTE_PROPERTIES, unsortedPropCont.ToString());
				return true;
			}
			return false;
		}
		
		/// <summary>This method sets the value of all the tags of a set for this Rose item.  Tag names and tag values 
		/// are stored as one string in the property of the given tool and tag set, overriding the previous values.
		/// 
		/// </summary>
		/// <param name="toolName">Name of the tool whose property is set.</param>
		/// <param name="tagSetName">Name of the tag set that is set.</param>
		/// <param name="tagNames">Names of tags that need to be set.</param>
		/// <param name="tagValues">The tag values that needs to be set.</param>
		/// <returns>Always true.
		/// </returns>
		private bool OverrideRTEOptionProperties(string toolName, string tagSetName, string[] tagNames, string[] tagValues)
		{
			// The tagValues array must be at least as long as tagNames, or an
			// IndexOutOfRangeException is thrown. Null entries are passed through as they are.
			PropertyContainer unsortedSetValues = new PropertyContainer(tagNames);
			for(int i=0; i<tagNames.Length; i++) 
				unsortedSetValues.setValueAtIndex(i, tagValues[i]);

			Rose.IRoseItem roseItem = RoseItem;
			roseItem.OverrideProperty(toolName, tagSetName, unsortedSetValues.ToString());
			return true;
		}
		
		/// <summary>This function resets all the attribute and event tag values associated to the item to empty string 
		/// (the default value).  This function is usefull for supporting the asymetric
		/// synchronziation, i.e when the user does not want certain tags to be synced at the end of a 
		/// synchronization cycle.
		/// </summary>
		public virtual void resetTagValues()
		{
			// Reset the AttributeTags
			IPropertyContainer attrTags = getTagKeyAndValues(ATTRIBUTE_PROPERTIES);
			// RTE option tags are not reset here. Only attribute and event values are cleared,
			// while the keys are kept.
			for(int i = 0; i < attrTags.Keys.Length; i++)
			{
				attrTags.setValueAtIndex(
					i, "");
			}
			RoseItem.OverrideProperty("Web Modeler", ATTRIBUTE_PROPERTIES, attrTags.ToString());

			// Reset the EventTags
			IPropertyContainer evtTags = getTagKeyAndValues(EVENT_PROPERTIES);
			for(int i = 0; i < evtTags.Keys.Length; i++)
			{
				evtTags.setValueAtIndex(
					i, "");
			}
			RoseItem.OverrideProperty("Web Modeler", EVENT_PROPERTIES, evtTags.ToString());
		}

		//
		// new method: setFocus
		//
		public virtual void  setFocus()
		{
			Rose.IRoseApplication app = (Rose.IRoseApplication) RoseItem.Application;
            // The application COM object is registered with the collector so it is released later.
            DublinFacade.GarbageCollector.add(app);
			app.SelectObjectInBrowser((Rose.RoseObject) RoseElement);
		}

		//
		// new method: setRenameMode
		//
		public virtual void  setRenameMode()
		{
			Rose.IRoseApplication app = (Rose.IRoseApplication) RoseItem.Application;
            DublinFacade.GarbageCollector.add(app);
			app.EnableUserEditOfItem((Rose.RoseItem) RoseItem);
		}


		//
		// new method: supportDomain
		//
		public virtual bool  supportDomain(string domainName)
		{
			Rose.IRoseStringCollection allDomains = RoseItem.GetToolNames();
			// Rose string collections are 1-based, so the loop runs from 1 to Count inclusive. The
			// match is an exact ordinal comparison.
			for (short i = 1;i <= allDomains.Count;i++)
			{
				string name = allDomains.GetAt(i);
				if (name.CompareTo(domainName) == 0)
				{
					return true;
				}
			}
			return false;
		}

		//
		// new method: getPropertyValue
		//
		public virtual string  getPropertyValue(string theToolName, string thePropName)
		{
			return RoseElement.GetPropertyValue(theToolName, thePropName);
		}


		//
		// new method: setPropertyValue
		//
		public virtual void  setPropertyValue(string theToolName, string thePropName, string value_Renamed)
		{
			RoseElement.OverrideProperty(theToolName, thePropName, value_Renamed);
		}
	}
}
