using System;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands
{
	/// <summary>
	/// Command for adding a "register" stereotype to dependencies between
	/// schemas representing 'include' relationships.
	/// </summary>
	public class AddDependency : XmlCommand 
	{
        /// <summary>
        /// The dependency to which the "register" stereotype will be added, if appropriate.
        /// </summary>
		private com.rational.rose.rte.common.uml.interfaces.IRTEDependency m_dependency;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dependency">The dependency to which the "register" stereotype will be added,
        /// if appropriate.</param>
		public AddDependency(com.rational.rose.rte.common.uml.interfaces.IRTEDependency dependency)
		{
			m_dependency = dependency;
		}
        /// <summary>
        /// Applies a "register" stereotype to dependencies between schemas.
        /// </summary>
		public override void execute()
		{
			preExecute();
			try 
			{
				com.rational.rose.rte.common.uml.interfaces.IRTEItem supplier = m_dependency.getSupplier();
				com.rational.rose.rte.common.uml.interfaces.IRTEItem client = m_dependency.Client;
				
				if(supplier != null && client != null)
				{
					if(supplier is com.rational.rose.rte.common.uml.interfaces.IRTEComponent && client is com.rational.rose.rte.common.uml.interfaces.IRTEComponent)
					{
						com.rational.rose.rte.common.uml.interfaces.IRTEComponent supplierSchema = (com.rational.rose.rte.common.uml.interfaces.IRTEComponent) supplier;
						com.rational.rose.rte.common.uml.interfaces.IRTEComponent clientSchema = (com.rational.rose.rte.common.uml.interfaces.IRTEComponent) client;
						
						// A component with a null Stereotype throws here. The error is logged and
						// the dependency is not changed.
						if(supplierSchema.Stereotype.CompareTo(XmlSchemaConst.STEREOTYPE) == 0 && clientSchema.Stereotype.CompareTo(XmlSchemaConst.STEREOTYPE) == 0)
						{
							bool isInclude = false;
							
							com.rational.rose.rte.common.uml.interfaces.IRTEPackage clientNamespace = XmlFactory.Instance.XmlUtilities.getNamespace(clientSchema);
							com.rational.rose.rte.common.uml.interfaces.IRTEPackage supplierNamespace = XmlFactory.Instance.XmlUtilities.getNamespace(supplierSchema);
								
							if(clientNamespace != null && supplierNamespace != null && clientNamespace.UniqueId.CompareTo(supplierNamespace.UniqueId) == 0)
							{
								isInclude = true;
							}

							if(isInclude)
							{
								// Stereotype "register" the dependency
								m_dependency.Stereotype = XmlIncludeConst.STEREOTYPE;
							}
						}
					}
				}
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
