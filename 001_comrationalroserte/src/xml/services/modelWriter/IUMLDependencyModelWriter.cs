using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IUMLDependencyModelWriter.
	/// </summary>
	public interface IUMLDependencyModelWriter
	{
		/// <summary>
		/// Creates a named dependency from source to target.
		/// </summary>
		void write(IRTEElement source, IRTEElement target, string dependencyName);
	}
}
