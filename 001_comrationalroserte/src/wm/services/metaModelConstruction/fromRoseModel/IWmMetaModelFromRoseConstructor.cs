/*
 * Builds an IWmMetaModel from arrays of selected UML packages, passed as virtual directories, and
 * selected top-level classes.
 */
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromRoseModel
{
	public interface IWmMetaModelFromRoseConstructor
	{
		IWmMetaModel constructMetamodel(IRTEPackage[] selectedVirtualDirectories,
										IRTEClass[] selectedTopLevelClasses);
	}
}
