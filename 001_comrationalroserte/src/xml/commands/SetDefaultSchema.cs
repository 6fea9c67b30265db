/*
 * Marks the selected component as the default schema of its enclosing package by passing both to
 * the default schema model writer. A selection that is not a component, or a component with no
 * enclosing package, is ignored.
 */
using System;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.commands
{
	public class SetDefaultSchema : XmlCommand
	{
		public SetDefaultSchema()
		{}

		public override void execute()
		{
			preExecute();
			try 
			{
				IRTEComponent schemaSupplier = null;
				
				IRTEFacade rteFacade = XmlFactory.Instance.RTEFacade;
				
				Object[] selectedItems = rteFacade.SelectedItems;
				System.String nativeClass = rteFacade.identifyUsingNativeClass(selectedItems[0]);
				
				if(nativeClass.ToUpper().Equals(ElementNames_Fields.idComponent.ToUpper()))
				{
					schemaSupplier = rteFacade.getComponent(selectedItems[0]);
				}
				else
				{
					return;
				}
				
				IRTEPackage rootPackage = rteFacade.getEnclosingPackage(schemaSupplier);

				if(rootPackage == null)
					return;

				// True only when getDependencyToSupplier returns null, that is, when the component
				// has no dependency on the package yet; the writer receives this flag.
				bool namespaceDependency	= schemaSupplier.getDependencyToSupplier(rootPackage) != null ? false : true;


				XmlFactory.Instance.SetDefaultSchemaModelWriter.write(schemaSupplier, rootPackage, namespaceDependency);

			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( "AddNamespace::execute() " + e.Message );
			}
			finally
			{
				postExecute();
			}
		}

	}
}
