/*
 * Builds a new default-named element node and passes it to the top-level element model writer. The
 * writer also receives the selected class, its enclosing package and every component the class is
 * assigned to.
 */
using System;
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml.constants;


namespace com.rational.rose.rte.xml.commands
{
	public class MakeTopLevelElement : XmlCommand
	{
		public override void execute()
		{
			preExecute();
			try 
			{
				System.String elementName = XmlFactory.Instance.XmlUtilities.getNewClassDefaultName("Element");
				XmlNode node = XmlFactory.Instance.StructureDOMWriter.write(elementName, XmlElementConst.STEREOTYPE);

				IRTEClass schemaReferencingClass= null;

				IRTEFacade rteFacade = XmlFactory.Instance.RTEFacade;

				Object[] selectedItems = rteFacade.SelectedItems;
				System.String nativeClass = rteFacade.identifyUsingNativeClass(selectedItems[0]);

				// Only a selected class continues; any other selection returns early, and the
				// finally block still runs postExecute. An empty selection throws at
				// selectedItems[0] and is only logged.
				if(nativeClass.ToUpper().Equals(ElementNames_Fields.idClass.ToUpper()))
				{
					schemaReferencingClass = rteFacade.getClass(selectedItems[0]);
				}
				else
				{
					return;
				}

				IRTEComponent[] schemasContainingClass = schemaReferencingClass.AssignedComponents;

				IRTEPackage currentPackage = rteFacade.getEnclosingPackage(schemaReferencingClass);
												
				XmlFactory.Instance.MakeTopLevelElementModelWriter.write(node, currentPackage, schemaReferencingClass, schemasContainingClass);
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( e.Message );
			}
			finally
			{
				postExecute();
			}
		}
	}
}
