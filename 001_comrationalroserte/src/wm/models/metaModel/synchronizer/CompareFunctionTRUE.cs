/*
 * Match key that is the same constant for every item, so any two items compare equal under it.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionTRUE : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			return "foo";
		}
	}
}
