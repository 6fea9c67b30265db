/*
 * Marks the parent of a merged target body as changed.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class BodyMerger : Merger {
		public BodyMerger(ISynchronizer synchronizer) : base(synchronizer) {
		}
		protected internal override void postMergeBasic(IMetaModelItem source, IMetaModelItem target) {
			IMetaModelItem trgParent = target.Parent;
			// Only an unchanged parent is promoted; a missing parent, or one already in another
			// state, is left as is.
			if (trgParent != null && trgParent.getSynchronizeState().Unchanged) {
				trgParent.setSynchronizeState(SynchronizeState.ISCHANGED);
			}
		}
	}
}
