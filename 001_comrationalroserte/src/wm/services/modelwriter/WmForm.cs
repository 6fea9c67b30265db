/*
 * Writes the web-form part of the Web Modeler meta model into a Rose class model: a form becomes a
 * nested class under its page class, its submit becomes an association to the target page's class,
 * and its selects, text areas and inputs become attributes. In the methods that branch on
 * synchronize state, Deleted removes, Added or New creates, Changed updates in place, and
 * Unchanged reuses or leaves the existing Rose item, and each acting branch calls
 * Modified.setModified(true). Delete and change paths for forms, submits, selects and text areas
 * first ask wmUtilities whether synchronization is on for the Rose item. Attribute name clashes
 * get numeric suffixes, or bracketed indexes for same-type inputs, before the token data is copied
 * onto the Rose item as Web Modeler tag values.
 */
using System;
using System.Collections;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using System.Text;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	public class WmForm: IFormWriter
	{
		/// <summary>
		/// Utility service taken from the WebModelerFactory singleton when the instance is built;
		/// it answers the per-item synchronize option, default names and stored token data.
		/// </summary>
		internal IWmUtilities wmUtilities;
	
		public WmForm()
		{		
			InitBlock();
		}
        
		/// <summary>
		/// Runs from the constructor, so wmUtilities is set before any writer method uses it.
		/// </summary>
		void InitBlock()
		{		
            wmUtilities = WebModelerFactory.Instance.WmUtilities;
		}

		/// <summary>
		/// Returns the Rose class for the form: the existing one for Changed or Unchanged, a newly
		/// created nested class for Added or New, and null for any other state, such as Deleted,
		/// since no branch sets it.
		/// </summary>
		public virtual IRTEClass addform(IRTEClass rteClass, IForm form)
		{			
			bool synchOptionCheck = true;
			IRTEClass rteForm = null;
			SynchronizeState syncState = form.getSynchronizeState();
			if(syncState.Changed)
			{
				Modified.setModified(true);
				rteForm = (IRTEClass)form.RTEItem;
				synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteForm);
				// When synchronization is switched off on the Rose class, the class is returned as
				// it is and its tag values are kept.
				if(synchOptionCheck)
				{
					// Tag values are reset before the token data is copied again, so the rewrite
					// starts from reset tags rather than adding to the old ones.
					rteForm.resetTagValues();
					setTagValuesforForm(rteForm,form);
				}				
			}
			else if(syncState.Unchanged)
			{			
				rteForm = (IRTEClass)form.RTEItem;				
			}
			else if( (syncState.Added) || (syncState.New)) 
			{
				Modified.setModified(true);
				String formname = "";
				// An Added form keeps the name stored under the form NAME tag key; a missing or
				// empty value falls back to the default form name for the page class.
				if(syncState.Added)
				{
					String addedform = form.TokenData.getValueByKey(WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Form.NAME]);
					if(addedform != null)
					{
						formname = addedform;
					}
				
					if(formname.Equals("") )
					{
						formname = WebModelerFactory.Instance.WmUtilities.getDefaultFormName(rteClass);
					}
				}
				else
				{
					// A New form always gets a default name from the page class.
					formname = WebModelerFactory.Instance.WmUtilities.getDefaultFormName(rteClass);			
				}
				// The form is created nested inside the page class and also linked to it by an
				// aggregation.
				rteForm = rteClass.addNestedClass(formname);
				rteForm.Stereotype = "HTML Form";
				rteClass.addAggregation(rteForm);
				// Only New forms get the chosen name stored as their NAME tag here; an Added
				// form's tags come only from its token data, which the next call copies across.
				if(syncState.New)
				{
					Modified.setModified(true);
					rteForm.setTagValue("Web Modeler", "", WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Form.NAME],formname);
				}
                setTagValuesforForm(rteForm,form);
			}
			return rteForm; 
		}
		
		/// <summary>
		/// Removes the form's nested class from the client page class, but only when the form has a
		/// Rose item and synchronization is on for it; no modified flag is set here.
		/// </summary>
		public virtual void deleteForm(IRTEClass rteClientpage, IForm mmform)
		{
			bool synchOptionCheck = true;
			IRTEClass rteFormClass = (IRTEClass) mmform.RTEItem;
			if(rteFormClass != null)
			{
				synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteFormClass);
				if(synchOptionCheck)
				{
					rteClientpage.removeClass(rteFormClass);
				}
			}
		}	

        /// <summary>
        /// Copies every key and value of the form's token data onto the Rose class as a tag value
        /// under the Web Modeler tool; null token data leaves the class unchanged.
        /// </summary>
        public virtual void setTagValuesforForm(IRTEClass formclass, IForm form)
        {
            ITokenData tokendata = form.TokenData;
            if (tokendata != null)
            {
                String[] keys = tokendata.Keys;
                String key;
                String value_Renamed;
                int length = keys.Length;
                for (int i = 0; i < length; i++)
                {
                    key = keys[i];
                    value_Renamed = tokendata.getValueByKey(keys[i]);
                    formclass.setTagValue("Web Modeler", "", key, value_Renamed);
                }
            }
        }

		/// <summary>
		/// Same copy as setTagValuesforForm for an attribute, taking the token data directly so
		/// callers can pass data in which they have just changed the name.
		/// </summary>
		public virtual void setTagValuesForAttribute(IRTEAttribute rteAttribute, ITokenData tokendata)
		{
			if(tokendata != null)
			{
				String[] keys = tokendata.Keys;
				String key;
				String value_Renamed;
				int length = keys.Length;
				for(int i = 0; i < length; i++)
				{
					key = keys[i];
					value_Renamed = tokendata.getValueByKey(keys[i]);
					rteAttribute.setTagValue("Web Modeler", "", key, value_Renamed);
				}
			}
		}
	
		/// <summary>
		/// Keeps the form's submit association in step with the meta model; mapping turns the
		/// submit's target page into its Rose class. Unchanged submits, and forms with no submit,
		/// leave the association as is.
		/// </summary>
		public virtual void addSubmit(IMetaModelRoseMapping mapping, IRTEClass rteFormClass, IForm mmform)
		{
			bool synchOptionCheck = true;
			ISubmit submit = mmform.getSubmit();			
			if(submit != null)
			{
				SynchronizeState syncState = submit.getSynchronizeState();
			
				if(syncState.Deleted)
				{	          
					Modified.setModified(true);
					IRTEAssociation rteAssoc = (IRTEAssociation) submit.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAssoc);
					if(synchOptionCheck)
					{
						rteFormClass.removeAssociation(rteAssoc.UniqueId);
					}	
				}
				else if(syncState.Added || syncState.New)
				{
					Modified.setModified(true);
					IPage page = submit.SubmitTarget;
					// Added and New submits are linked without consulting the synchronize option.
					IRTEAssociation rteAssoc = rteFormClass.addAssociation((IRTEClass) mapping.getPage(page));		
					rteAssoc.Stereotype = WebModelerAddin.Submit.STEREOTYPE ;
				}					
				else if(syncState.Changed)
				{                    
					Modified.setModified(true);
					IRTEAssociation rteAssoc = (IRTEAssociation) submit.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAssoc);
					if(synchOptionCheck)
					{
						// A changed submit is rebuilt rather than edited: the old association is
						// removed by its unique id and a new one is made to the current target
						// page, so the association's identity changes.
						rteFormClass.removeAssociation(rteAssoc.UniqueId);	
						IPage page = submit.SubmitTarget;		
						rteAssoc = rteFormClass.addAssociation((IRTEClass) mapping.getPage(page));		
						rteAssoc.Stereotype = WebModelerAddin.Submit.STEREOTYPE ;				
					}
				}
			}
		}

		/// <summary>
		/// Writes every select of the form as an HTML Select attribute and returns the attribute of
		/// the last select that was deleted, added or changed; it returns null if all were
		/// unchanged or there were none.
		/// </summary>
		public virtual IRTEAttribute addSelect(IRTEClass rteform, IForm mmform)
		{
			ISelectCollection selects = mmform.AllSelects;
			IRTEAttribute rteAttribute = null;						       
			while(selects.hasMoreElements())
			{
				bool synchOptionCheck = true;
				bool isAttrNameChange = false;
				ISelect mmSelect = selects.nextElement();
				String name = "";				
				ITokenData tokendata = mmSelect.TokenData;			
				// Without token data the name stays empty and no default is taken.
				if(tokendata != null)
				{ 
					if(tokendata.containsKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME]))
					{
						String innerName = tokendata.getValueByKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME]);
						name = innerName;
					}

					if(name.Equals(""))
					{        			            				        
						// An empty or missing NAME value is replaced by the form's default
						// attribute name.
						name = wmUtilities.getDefaultAttributeName(rteform);
					}

				}	
				SynchronizeState syncState = mmSelect.getSynchronizeState();
				if(syncState.Deleted)
				{			
					Modified.setModified(true);
					rteAttribute = (IRTEAttribute) mmSelect.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAttribute);
					if(synchOptionCheck)
					{					        					        
						// Removal goes by the name of the existing Rose attribute, not by the name
						// read from the token data.
						rteform.removeAttribute(rteAttribute.Name);			
					}	
				}
				else if(syncState.Added || syncState.New) 
				{				
					Modified.setModified(true);					
					// A clashing name gets a numeric suffix, e.g. 'city' becomes 'city1' when
					// 'city' exists, and the new name is also set in the token data before the
					// tags are copied.
					if(rteform.doesNestedAttributeNameExist(name) ) 
					{
						name = renameAttributeName(rteform,name);							
						int index = tokendata.getIndexOfKey(WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME]);
						tokendata.setValueAtIndex(index,name);						
						isAttrNameChange = true;
					}				
					rteAttribute = rteform.addAttribute(name);
					rteAttribute.Type = "Select";
					rteAttribute.Stereotype = "HTML Select";
					setTagValuesForAttribute(rteAttribute, tokendata);
				}
				else if(syncState.Changed)
				{				
					Modified.setModified(true);
					rteAttribute = (IRTEAttribute) mmSelect.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAttribute);
					String oldName = rteAttribute.Name;
					if(synchOptionCheck)
					{					
						if(!rteAttribute.Name.Equals(name))
						{							
							// A change that only alters letter case skips the clash check, so
							// 'City' to 'city' renames straight to the new spelling without a
							// suffix.
							if(!oldName.ToUpper().Equals(name.ToUpper()) && rteform.doesNestedAttributeNameExist(name) ) 
							{
								name = renameAttributeName(rteform,name);								
								int index = tokendata.getIndexOfKey(WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME]);
								tokendata.setValueAtIndex(index,name);						
								isAttrNameChange = true;
							}
							rteAttribute.Name = name;
						}
						rteAttribute.Type = "Select";
						rteAttribute.Stereotype = "HTML Select";
						
						// After a clash rename the name is stored again under the select NAME key
						// before the tags are rewritten.
						if(isAttrNameChange)
						{
							int index = tokendata.getIndexOfKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME]);
							tokendata.setValueAtIndex(index,name);											
						}

						rteAttribute.resetTagValues();					
						setTagValuesForAttribute(rteAttribute, tokendata);				
					}
				}
			}
			return rteAttribute; 
		}

		/// <summary>
		/// Text areas follow the same flow as selects with stereotype HTML Textarea, but no
		/// attribute type is set and a changed name is checked for clashes even when only its case
		/// differs. The return value is the attribute of the last text area deleted, added or
		/// changed, or null.
		/// </summary>
		public virtual IRTEAttribute addTextArea(IRTEClass rteform, IForm mmform)
		{
			ITextAreaCollection textareas = mmform.AllTextAreas;
			IRTEAttribute rteAttribute = null;
			while(textareas.hasMoreElements())
			{
				bool synchOptionCheck = true;
				bool isAttrNameChange = false;
				String name = "";
				ITextArea mmTextArea = textareas.nextElement();
                SynchronizeState syncState = mmTextArea.getSynchronizeState();
				ITokenData tokendata = mmTextArea.TokenData;
				if(tokendata != null)
				{ 
					if(tokendata.containsKey(WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME]))
					{
						String innerName = tokendata.getValueByKey(WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME]);
						name = innerName;
					}

					if(name.Equals(""))
					{					
						name = wmUtilities.getDefaultAttributeName(rteform);
					}
				}	
				if(syncState.Deleted)
				{	        				        
					Modified.setModified(true);
					rteAttribute = (IRTEAttribute) mmTextArea.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAttribute);
					if(synchOptionCheck)
					{					        										
						// As with selects, removal uses the name of the existing Rose attribute.
						rteform.removeAttribute(rteAttribute.Name);			
					}	
				}
				else if(syncState.Added || syncState.New) 
				{				
					Modified.setModified(true);					
					// For example, adding 'notes' when 'notes' and 'notes1' exist yields 'notes2'
					// from renameAttributeName.
					if(rteform.doesNestedAttributeNameExist(name) ) 
					{
						name = renameAttributeName(rteform,name);												
						int index = tokendata.getIndexOfKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME]);
						tokendata.setValueAtIndex(index,name);						
						isAttrNameChange = true;
					}				
					rteAttribute = rteform.addAttribute(name);
					rteAttribute.Stereotype = "HTML Textarea";
                    setTagValuesForAttribute(rteAttribute, tokendata);
				}
				else if(syncState.Changed)
				{				
					Modified.setModified(true);
					rteAttribute = (IRTEAttribute) mmTextArea.RTEItem;
					synchOptionCheck = wmUtilities.getRteSynchOptionValue(rteAttribute);
					if(synchOptionCheck)
					{					
					    if(!rteAttribute.Name.Equals(name))
						{							
							if(rteform.doesNestedAttributeNameExist(name) ) 
							{
								name = renameAttributeName(rteform,name);								
								int index = tokendata.getIndexOfKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME]);
								tokendata.setValueAtIndex(index,name);						
								isAttrNameChange = true;
							}
							rteAttribute.Name = name;
						}
						rteAttribute.Stereotype = "HTML Textarea";

						if(isAttrNameChange)
						{
							int index = tokendata.getIndexOfKey(WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME]);
							tokendata.setValueAtIndex(index,name);											
						}


						rteAttribute.resetTagValues();					
						setTagValuesForAttribute(rteAttribute, tokendata);				
					}
				}
			}
			return rteAttribute;	  
		}

        /// <summary>
        /// Writes all inputs without asking for any particular attribute back.
        /// </summary>
        public virtual void addInputElements(IRTEClass rteform, IForm form)
        {
            addInputElements(rteform, form, null);

        }

        /// <summary>
        /// Returns the attribute added for inputToReturn, the attribute that was renamed, or the
        /// changed attribute whose variable name matches inputToReturn ignoring case; otherwise null.
        /// </summary>
        public virtual IRTEAttribute addInputElements(IRTEClass rteform, IForm form, IInput inputToReturn)
        {
            // rteAttribute holds the attribute of the current input and is cleared at the start of
            // each pass; rteAttribute1 keeps the attribute to return and is overwritten by any
            // later match.
            IRTEAttribute rteAttribute = null;
            IRTEAttribute rteAttribute1 = null;
            IInputCollection inputelements = form.AllInputs;
            ITokenData tokendata = new TokenData();
            while (inputelements.hasMoreElements())
            {
                rteAttribute = null;
                IInput input = inputelements.nextElement();
                SynchronizeState syncState = input.getSynchronizeState();
                tokendata = input.TokenData;
                ITokenData clonedtokendata = tokendata != null ? (ITokenData)tokendata.deepClone() : null;
                String name = "";
                String variableName = "";
                String initialValue = "";
                String uniqueName = "";
                // The NAME tag gives the attribute's variable name and the TYPE tag its Rose type,
                // defaulting to 'text'; the VALUE tag becomes the initial value. Quotes are
                // stripped from the name and type but not from the value, and with no token data
                // the type stays empty.
                if (tokendata != null)
                {
                    if (tokendata.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]))
                    {
                        variableName = tokendata.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
                    }

                    if (tokendata.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE]))
                    {
                        name = tokendata.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE]);
                    }

                    if (name.Equals(""))
                    {
                        name = "text";
                    }

                    if (tokendata.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.VALUE]))
                    {
                        initialValue = tokendata.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.VALUE]);
                    }
                    name = Utilities.removeQuotes(name);
                    variableName = Utilities.removeQuotes(variableName);
                }
                // Deleted inputs are removed by the existing attribute's name, with no synchronize
                // option check.
                if (syncState.Deleted)
                {
                    Modified.setModified(true);
                    IRTEItem rteElement = input.RTEItem;
                    rteform.removeAttribute(rteElement.Name);
                }
                else if (syncState.Added || syncState.New)
                {
                    Modified.setModified(true);
                    if (variableName.Equals(""))
                    {
                        variableName = wmUtilities.getDefaultAttributeName(rteform);
                    }
                    // The rename check runs before getUniqueAttriubuteName, which can rename the
                    // existing clashing attribute, so it sees the form as it was. It is true only
                    // for a clash with a different type, where a numeric suffix is used; same-type
                    // clashes get bracketed names and leave the token data's NAME as it was.
                    bool isRenameRequired = doesTheAttributeNameNeedToBeRenamed(rteform, variableName, name);
                    variableName = getUniqueAttriubuteName(rteform, variableName, name);
                    rteAttribute = rteform.addAttribute(variableName);
                    rteAttribute.Stereotype = "HTML Input";
                    rteAttribute.Type = name;
                    rteAttribute.InitialValue = initialValue;
                    if (isRenameRequired)
                    {
                        int index = tokendata.getIndexOfKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
                        tokendata.setValueAtIndex(index, variableName);
                    }
                    setTagValuesForAttribute(rteAttribute, tokendata);
                    // Reference comparison: the attribute is reported only for the very input
                    // object the caller passed.
                    if (input == inputToReturn)
                    {
                        rteAttribute1 = rteAttribute;
                    }
                }
                else if (syncState.Changed)
                {
                    Modified.setModified(true);
                    String oldVariableValue = "";
                    bool isRenameRequired = false;
                    rteAttribute = (IRTEAttribute)input.RTEItem;
                    String oldAttrName = rteAttribute.Name;
                    // The previous variable name is read from the Rose attribute's stored tags,
                    // not from the meta model, so it can be compared with the new NAME value.
                    ITokenData existingTokenData = wmUtilities.getTokenData(rteAttribute);
                    if (existingTokenData.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]))
                    {
                        oldVariableValue = existingTokenData.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
                    }

                    // Both names empty: a default name is made unique and given to the attribute.
                    if (oldVariableValue.Equals("") && variableName.Equals(""))
                    {
                        variableName = wmUtilities.getDefaultAttributeName(rteform);
                        isRenameRequired = doesTheAttributeNameNeedToBeRenamed(rteform, variableName, name);
                        uniqueName = getUniqueAttriubuteName(rteform, variableName, name);
                        rteAttribute.Name = uniqueName;
                    }
                    else if (!oldVariableValue.ToUpper().Equals(variableName.ToUpper()))
                    {
                        // The variable name changed beyond letter case: a cleared name takes a
                        // default only for the later comparisons, leaving the attribute's name as
                        // it is, while a new name is made unique and applied.
                        if (variableName.Equals(""))
                        {
                            variableName = wmUtilities.getDefaultAttributeName(rteform);
                        }
                        else
                        {
                            isRenameRequired = doesTheAttributeNameNeedToBeRenamed(rteform, variableName, name);
                            uniqueName = getUniqueAttriubuteName(rteform, variableName, name);
                            rteAttribute.Name = uniqueName;
                        }


                    }
                    else
                    {
                        // Same variable name: a change of input type, compared ignoring case,
                        // renames the attribute, since same-type and different-type clashes are
                        // named differently.
                        if (!rteAttribute.Type.ToUpper().Equals(name.ToUpper()))
                        {
                            isRenameRequired = doesTheAttributeNameNeedToBeRenamed(rteform, variableName, name);
                            uniqueName = getUniqueAttriubuteName(rteform, variableName, name);
                            rteAttribute.Name = uniqueName;
                        }
                        
                        String newAttrName = rteAttribute.Name;
                        // If the attribute name no longer begins with the variable name, e.g.
                        // after a case-only change, a bracketed index is kept: 'Email[2]' with
                        // variable name 'email' becomes 'email[2]', unless that name exists, in
                        // which case a fresh unique name is taken. This path does not set
                        // isRenameRequired.
                        if (!newAttrName.StartsWith(variableName))
                        {
                            int index = newAttrName.IndexOf("[");
                            if (index != -1)
                            {                                
                                String str = newAttrName.Substring(index);
                                String uniqueName1 = variableName + str;                                
                                if (rteform.doesNestedAttributeNameExist(uniqueName1))
                                {                                    
                                    uniqueName1 = getUniqueAttriubuteName(rteform, variableName, name);
                                }
                                rteAttribute.Name = uniqueName1;
                            }
                            else
                            {
                                uniqueName = getUniqueAttriubuteName(rteform, variableName, name);
                                rteAttribute.Name = uniqueName;
                            }
                        }
                    }
                    rteAttribute.Stereotype = "HTML Input";
                    rteAttribute.Type = name;
                    rteAttribute.InitialValue = initialValue;
                    // uniqueName is set on every path where isRenameRequired can be true, so the
                    // token data receives the name actually applied.
                    if (isRenameRequired)
                    {
                        int index = tokendata.getIndexOfKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
                        tokendata.setValueAtIndex(index, uniqueName);
                        rteAttribute1 = rteAttribute;
                    }
                    rteAttribute.resetTagValues();
                    setTagValuesForAttribute(rteAttribute, tokendata);
                    // The caller's input is matched by its NAME tag compared case-insensitively
                    // with this input's variable name, rather than by reference as in the Added
                    // path.
                    if (inputToReturn != null)
                    {
                        ITokenData retTokenData = inputToReturn.TokenData;
                        String retVariableName = retTokenData.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
                        if (retVariableName.ToUpper().Equals(variableName.ToUpper()))
                        {
                            rteAttribute1 = rteAttribute;
                        }
                    }
                }

            }
            return rteAttribute1;

        }

       
        /// <summary>
        /// Appends a counter to name until the form has no nested attribute of that name. The first
        /// candidate is name plus 1 and the loop's post-increment tries that same value again
        /// before moving on: with 'age1' and 'age2' taken, the checks are age1, age1, age2, age3,
        /// and 'age3' is returned.
        /// </summary>
        private String renameAttributeName(IRTEClass rteform,String name)
		{
			int added = 1;
			String uniqueName = name + added;
			while(rteform.doesNestedAttributeNameExist(uniqueName))
			{
				uniqueName = name + (added++);
			}

			return uniqueName;
		}

        /// <summary>
        /// Picks the name for an input attribute of the given type. With no exact match, a
        /// same-type attribute whose name starts with name and ends in ']' leads to the next
        /// bracketed index, a different-type one to a numeric suffix, and no such attribute leaves
        /// name unchanged.
        /// </summary>
        private String getUniqueAttriubuteName(IRTEClass rteform, String name, String type)
        {
            
            IRTEAttribute attr = null;
            attr = rteform.getAttribute(name);
            if (attr.Null)
            {
                IRTEAttribute nestedAttr = getNestedAttributeWithBracket(rteform, name);
                if (nestedAttr != null)
                {
                    if (nestedAttr.Type.ToUpper().Equals(type.ToUpper()))
                    {
                        name = getnewAttrName(rteform, name);
                    }
                    else
                    {
                        name = renameAttributeName(rteform, name);
                    }
                }
            }
            else
            {
                // An exact match of the same type is itself renamed to the first free bracketed
                // name, e.g. 'color' to 'color[1]', and the new attribute takes a second call's
                // result, such as 'color[2]' once the lookup sees the renamed one. A different
                // type keeps the existing attribute and suffixes the new name instead.
                String typeOfAttr = attr.Type;
                if (typeOfAttr.ToUpper().Equals(type.ToUpper()))
                {
                    String nameToSet = getnewAttrName(rteform, name);
                    attr.Name = nameToSet;
                    name = getnewAttrName(rteform, name);
                }
                else
                {
                    name = renameAttributeName(rteform, name);
                }
            }
            return name;
          
        }

        /// <summary>
        /// Answers whether getUniqueAttriubuteName would take its numeric-suffix path for these
        /// arguments: true only when the exact or bracketed attribute found has a different type,
        /// compared ignoring case.
        /// </summary>
        private bool doesTheAttributeNameNeedToBeRenamed(IRTEClass rteform, String name, String type)
        {
            IRTEAttribute attr = null;
            attr = rteform.getAttribute(name);
            if (attr.Null)
            {
                IRTEAttribute nestedAttr = getNestedAttributeWithBracket(rteform, name);
                if (nestedAttr != null)
                {
                    if (nestedAttr.Type.ToUpper().Equals(type.ToUpper()))
                    {
                       return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                String typeOfAttr = attr.Type;
                if (typeOfAttr.ToUpper().Equals(type.ToUpper()))
                {
                   return false;                  
                }
                else
                {
                   return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first attribute in the class's Attributes collection whose name begins with
        /// name and ends with ']', or null. The prefix test also accepts longer names, so 'mail'
        /// matches 'mailbox[1]'.
        /// </summary>
        private IRTEAttribute getNestedAttributeWithBracket(IRTEClass rteform, String name)
        {
            ICollection attrs = rteform.Attributes;
            foreach (IRTEAttribute attr in attrs)
            {

                String nestedAttrName = attr.Name;
                if (nestedAttrName.StartsWith(name) && nestedAttrName.EndsWith("]"))
                {
                    return attr;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds name[1], name[2] and so on, returning the first the form does not already hold;
        /// e.g. with 'size[1]' taken it returns 'size[2]'. A null form gets name[1] unchecked.
        /// </summary>
        private String getnewAttrName(IRTEClass rteform,String initialName)
		{
            int added  = 1;
			String uniqueName = initialName;
			uniqueName = initialName + "[" + (added++) + "]";
			if (rteform != null)
			{
				while(rteform.doesNestedAttributeNameExist(uniqueName))
				{
                    uniqueName = initialName + "[" + (added++) + "]";
				}
			}

			return uniqueName;
		}


	
	}
}
