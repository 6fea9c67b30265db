/*
 * Declares XML model helpers: the current package, all namespace packages, default schema lookup
 * per namespace, a component's namespace, and new default names.
 */
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.utility
{
	public interface IXmlUtilities
	{
		IRTEPackage CurrentPackage { get; }
		IRTEPackage[] AllXmlNamespaces { get; }
		bool hasDefaultSchema(IRTEPackage xmlNamespace);
		IRTEComponent getDefaultSchema(IRTEPackage xmlNamespace);
		IRTEPackage getNamespace(IRTEComponent component);
		string getNewClassDefaultName(string defaultName);
		string getNewPackageDefaultName(string defaultName);
		string getNewComponentDefaultName(string defaultName);
	}
}
