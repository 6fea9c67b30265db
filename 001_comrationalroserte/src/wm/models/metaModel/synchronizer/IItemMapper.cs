/*
 * Stores a source-to-target pairing of meta model items and returns the target for a given source.
 */
using com.rational.rose.rte.common.models.metaModel;


namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{	
	public interface IItemMapper
	{
		void putMappedItem(IMetaModelItem source, IMetaModelItem target);
		IMetaModelItem getMappedItem(IMetaModelItem source);
	}
}
