/*
 * Collection of IVirtualDirectory items, with addElement to add them and hasMoreElements,
 * nextElement and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.components
{	
	public interface IVirtualDirectoryCollection : IAbstractMetaModelCollection
	{
		void addElement(IVirtualDirectory element);
		bool hasMoreElements();
		IVirtualDirectory nextElement();
		void resetIndex();
	}
}
