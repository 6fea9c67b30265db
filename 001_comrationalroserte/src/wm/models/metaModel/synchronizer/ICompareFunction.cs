/*
 * Maps a meta model item to a string key through getKey.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public interface ICompareFunction
	{
		string getKey(IMetaModelItem item);
	}
}
