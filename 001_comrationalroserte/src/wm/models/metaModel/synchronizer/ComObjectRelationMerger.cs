/*
 * Merges a COM object relation by copying its code item data from source to target, then marks the
 * target unchanged whatever state it held before.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.asp;

	public class ComObjectRelationMerger : Merger {
		public ComObjectRelationMerger(ISynchronizer synchronizer) : base(synchronizer) {
		}
		public override void mergeBasic(IMetaModelItem source, IMetaModelItem target) {
			mergeCodeItemData(source, target);
			target.setSynchronizeState(SynchronizeState.ISUNCHANGED);
		}
	}
}
