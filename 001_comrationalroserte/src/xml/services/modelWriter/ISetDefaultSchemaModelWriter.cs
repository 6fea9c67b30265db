/*
 * Declares setting a schema component for a namespace package, with a flag passed as
 * bCreateDependency.
 */
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for ISetDefaultSchemaModelWriter.
	/// </summary>
	public interface ISetDefaultSchemaModelWriter
	{
		void write(IRTEComponent rteSchema, IRTEPackage rteNamespace, bool bCreateDependency);
	}
}
