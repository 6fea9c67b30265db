/*
 * Declares adding a server page class to a root package and attaching its built client page to a
 * class of the type addServerPage returns.
 */
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.models.metaModel.classes;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	public interface IServerPageWriter
	{
		IRTEClass addServerPage(IRTEPackage rootPackage, IServerPage mmServerPage);

		IRTEClass addBuiltpage(IClientPage mmClientpage, IRTEClass rteServerpage);
	}
}
