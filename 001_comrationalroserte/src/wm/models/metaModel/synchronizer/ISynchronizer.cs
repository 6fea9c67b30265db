/*
 * Exposes its item mapper, a parameterless synchronize, and calls to create or delete single meta
 * model items.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public interface ISynchronizer
	{
		IItemMapper ItemMapper
		{
			get;
		}
		void synchronize();
		IMetaModelItem createItem(IMetaModelItem item);
		void deleteItem(IMetaModelItem item);
	}
}
