/*
 * Merges forms, then flags an ambiguous form match. It answers true to matchSingle. After the base
 * merge, it reads the first group in the match result's ambiguous list and marks the second form's
 * state as ambiguously matched to the first.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Collections;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.html;

	public class FormMerger : Merger {
		public FormMerger(ISynchronizer synchronizer) : base(synchronizer) {

		}
		public override bool matchSingle() {
			return true;
		}
		public override void merge(MatchResult matchResult) {
			base.merge(matchResult);
			ArrayList arly = matchResult.Ambiguous;
			if (arly.Count > 0) {
				ArrayList sublist = (ArrayList)arly[0];
				IForm form1 = (IForm)sublist[0];
				IForm form2 = (IForm)sublist[1];
				if (form2 != null) {
					form2.getSynchronizeState().setAmbiguousMatch(form1);
				}
			}
		}
	}
}
