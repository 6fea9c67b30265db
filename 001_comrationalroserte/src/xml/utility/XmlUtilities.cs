namespace com.rational.rose.rte.xml.utility
{
	using System;
	
	using com.rational.rose.rte.common.uml.interfaces;
	using com.rational.rose.rte.xml.constants;

	
	/// <summary> A utility class.</summary>
	public class XmlUtilities : IXmlUtilities
	{
		/// <summary> Returns all XML Namespaces. Not supported; always returns null.</summary>
		public virtual IRTEPackage[] AllXmlNamespaces
		{
			get
			{
				
				return null;
			}
			
		}
		/// <summary> Gets the XML Namespace owning the selected item in the Model Explorer.</summary>
		public virtual IRTEPackage CurrentPackage
		{
			get
			{
				// STEP 1: Check for Current Selected Model Explorer Item
				IRTEFacade rteFacade = XmlFactory.Instance.RTEFacade;
				// The first selected item alone decides the result; any further selections are
				// ignored.
				object[] rteElements = rteFacade.SelectedItems;
				if (rteElements.Length == 0)
				{
					return null; // this will be error cond. ... leave it for client
				}
				
				IRTEPackage rtePackage = null;
				// Comparisons below ignore case because the native class name may differ in case
				// from the constants.
				string usingNativeClass = rteFacade.identifyUsingNativeClass(rteElements[0]);
				
				// identifyUsingNativeClass works at runtime at Native level
				if (!(usingNativeClass.ToUpper().Equals(ElementNames_Fields.idPackage.ToUpper()) || usingNativeClass.ToUpper().Equals(ElementNames_Fields.idModel.ToUpper())))
				{
					IRTEElement rteElement = null;
					if (usingNativeClass.ToUpper().Equals(ElementNames_Fields.idClass.ToUpper()))
					{
						rteElement = rteFacade.getClass(rteElements[0]);
					}
					else if (usingNativeClass.ToUpper().Equals(ElementNames_Fields.idComponent.ToUpper()))
					{
						rteElement = rteFacade.getComponent(rteElements[0]);
					}
					else
					{
						// Any selection other than a package, model, class or component has no
						// owning namespace, so null is returned.
						return null;
					}
					
					// Now this will be either a Class or a Component
					rtePackage = rteFacade.getEnclosingPackage(rteElement);
				}
				else
				{
					// This will be either Package or RootPackage standing for Model
					rtePackage = rteFacade.getPackage(rteElements[0]);
				}
				
				return rtePackage;
			}
			
		}
		
		public virtual IRTEPackage getNamespace(IRTEComponent component)
		{
			IRTEPackage currentPackage = component.ParentPackage;
			return getNamespace2(currentPackage);
		}
		
		/// <summary>
		/// Walks up the parent packages until one carries the XML namespace stereotype; reaching a
		/// Null package above the root ends the search with null.
		/// </summary>
		private IRTEPackage getNamespace2(IRTEPackage currentPackage)
		{
			
			if (currentPackage.Null)
				return null;
			
			// The stereotype match is exact and case-sensitive, unlike the class-name checks in
			// CurrentPackage.
			if (currentPackage.Stereotype.CompareTo(XmlNamespaceConst.STEREOTYPE) == 0)
			{
				return currentPackage;
			}
			else
			{
				return getNamespace2(currentPackage.ParentPackage);
			}
		}
		
		public virtual bool hasDefaultSchema(IRTEPackage xmlNamespace)
		{
			
			if (getDefaultSchema(xmlNamespace) != null)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Returns the first component whose second tag value definition reads exactly "true"; with
		/// several such components, the order of Components decides, and with none the result is
		/// null.
		/// </summary>
		public virtual IRTEComponent getDefaultSchema(IRTEPackage xmlNamespace)
		{
			IRTEComponent[] schemas = xmlNamespace.Components;
			
			foreach (IRTEComponent schema in schemas)
			{
				string tagValue = schema.getTagValue(XmlFactory.Instance.RTEFacade.getDomainName(), XmlSchemaConst.TAGVALUEDEFINITIONS[1]);
				if (tagValue.CompareTo("true") == 0)
				{
					return schema;
				}
			}
			return null;
		}
		
		/* 
		- 'defaultName' is the name that Rose assigns to a new class.
		-  If current package already contains a class with 'defaultName',
		-  return a unique name by appending a number  to 'defaultName'. */
		
		public virtual string getNewClassDefaultName(string defaultName)
		{
			// CurrentPackage may be null when nothing suitable is selected, so this call then
			// throws.
			return CurrentPackage.getNewClassDefaultName(defaultName);
		}
		
		/* 
		- 'defaultName' is the name that Rose assigns to a new Package. 
		-  If current package already contains a Package with 'defaultName',
		-  return a unique name by appending a number  to 'defaultName'. */
		
		public virtual string getNewPackageDefaultName(string defaultName)
		{
			return CurrentPackage.getNewPackageDefaultName(defaultName);
		}
		
		/* 
		- 'defaultName' is the name that Rose assigns to a new Component. 
		-  If current package already contains a Component with 'defaultName',
		-  return a unique name by appending a number  to 'defaultName'. */
		
		public virtual string getNewComponentDefaultName(string defaultName)
		{
			return CurrentPackage.getNewComponentDefaultName(defaultName);
		}
	}
}
