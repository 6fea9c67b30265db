/*
 * Shared base for commands that add a schema structure. write takes a DOM node already built by a
 * subclass and chooses its target from the first selected item. A selected class receives the
 * structure in the schema assigned to it, a selected component receives it in its enclosing
 * package, and a selected package receives it in its default schema. Any missing piece ends the
 * method without writing, and exceptions, including those from an empty selection, are only
 * logged.
 */
using System;
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;
namespace com.rational.rose.rte.xml.commands
{
	/// <summary>
	/// Command for dumping a DOM representation of a structure (XML schema structures).
	/// </summary>
	abstract public class XmlStructure : XmlCommand
	{
		/// <summary>
		/// Applies a structure to a model element. The struture determines kind of 
		/// element to which it can be applied.
		/// </summary>
		virtual public void write(XmlNode xmlStructureNode)
		{
			try 
			{
				IRTEFacade rteFacade = XmlFactory.Instance.RTEFacade;

				Object[] selectedElements = rteFacade.SelectedItems;

				// Only the first selected item is considered; an empty selection throws here and
				// lands in the catch block.
				System.String nativeClass = rteFacade.identifyUsingNativeClass( selectedElements[0] );
                
				if(nativeClass.ToUpper().Equals(com.rational.rose.rte.common.uml.interfaces.ElementNames_Fields.idClass.ToUpper()))
				{
					IRTEClass modelElement = rteFacade.getClass(selectedElements[0]);

					if(modelElement == null)
						return;

					com.rational.rose.rte.common.uml.interfaces.IRTEComponent schemaReferenceByClass = modelElement.AssignedComponent;
					
					// The class wraps a Null component when it has no schema.
					if(schemaReferenceByClass == null || schemaReferenceByClass.Null)
						return;

					XmlFactory.Instance.StructureModelWriter.write(xmlStructureNode, modelElement, schemaReferenceByClass);
				}
				else if(nativeClass.ToUpper().Equals(com.rational.rose.rte.common.uml.interfaces.ElementNames_Fields.idComponent.ToUpper())
					|| nativeClass.ToUpper().Equals(com.rational.rose.rte.common.uml.interfaces.ElementNames_Fields.idPackage.ToUpper()))
				{
					IRTEPackage targetPackage = null;
					com.rational.rose.rte.common.uml.interfaces.IRTEComponent targetSchemaStorageFile = null;

					// For a component, the component itself is the target schema and the package
					// is derived from it; for a package the direction is reversed below.
					if(nativeClass.ToUpper().Equals(com.rational.rose.rte.common.uml.interfaces.ElementNames_Fields.idComponent.ToUpper()))
					{
						targetSchemaStorageFile = rteFacade.getComponent(selectedElements[0]);
				
						if(targetSchemaStorageFile == null)
							return;

						targetPackage = XmlFactory.Instance.RTEFacade.getEnclosingPackage(targetSchemaStorageFile);

						if( targetPackage == null )
							return;
					}

					if(nativeClass.ToUpper().Equals(com.rational.rose.rte.common.uml.interfaces.ElementNames_Fields.idPackage.ToUpper()))
					{
						targetPackage = rteFacade.getPackage(selectedElements[0]);
				
						if(targetPackage == null)
							return;

						targetSchemaStorageFile = XmlFactory.Instance.XmlUtilities.getDefaultSchema(targetPackage);

						if(targetSchemaStorageFile == null)
							return;
					}

					XmlFactory.Instance.StructureModelWriter.write(xmlStructureNode, targetPackage, targetSchemaStorageFile);
				}
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( e.Message );
			}
		}
	}
}
