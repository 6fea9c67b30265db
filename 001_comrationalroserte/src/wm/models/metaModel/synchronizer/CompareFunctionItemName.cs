/*
 * Match key equal to the item's name, without case folding, so Home and home differ.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;

	public class CompareFunctionItemName : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			return item.getName();
		}
	}
}
