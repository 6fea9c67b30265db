using XmlSchemaConst = com.rational.rose.rte.xml.constants.XmlSchemaConst;
using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
using IRTEDependency = com.rational.rose.rte.common.uml.interfaces.IRTEDependency;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class SetDefaultSchemaModelWriter : ISetDefaultSchemaModelWriter
	{
		/// <summary> Writes the default-schema of a package.
		/// * 
		/// * @par rteSchema		schema IRTEComponent
		/// * @par rteNamespace	package IRTEPackage
		/// * @return				void
		/// * @exception
		/// * @see
		/// * @roseuid 			3B87A50E00D7
		/// </summary>
		public virtual void write(IRTEComponent rteSchema, IRTEPackage rteNamespace, bool bCreateDependency)
		{
			// establish dependency
			if (bCreateDependency)
			{
				// The dependency is made from the schema to the namespace package, and a null from
				// createDependency skips it.
				IRTEDependency rteDependency = rteSchema.createDependency();
				if (rteDependency != null)
				{
					rteDependency.setSupplier(rteNamespace);
				}
			}
			
			// set all schemas in package to false
			IRTEComponent[] components = rteNamespace.Components;
			// This clears the flag on every component first and then sets it on rteSchema, so at
			// most one component is marked true. Swapping the two steps would clear the new
			// default as well.
			for (int i = 0, j = components.Length; i < j; i++)
			{
				IRTEComponent c = components[i];
				c.setTagValue("XML", "XML", XmlSchemaConst.TAGVALUEDEFINITIONS[1], "false");
			}
			
			// set this schema to true
			rteSchema.setTagValue("XML", "XML", XmlSchemaConst.TAGVALUEDEFINITIONS[1], "true");
		}
	}
}
