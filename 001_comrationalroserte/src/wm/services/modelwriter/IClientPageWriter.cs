/*
 * Adds a meta model client page under a root package and returns the resulting IRTEClass.
 */
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	public interface IClientPageWriter
	{
		IRTEClass addClientPage(IRTEPackage rootPackage, IClientPage mmClientPage);
	}
}
