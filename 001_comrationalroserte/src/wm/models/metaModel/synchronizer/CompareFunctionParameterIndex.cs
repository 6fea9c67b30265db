/*
 * Match key for a parameter, based on its position in its owning function's parameter list, so
 * parameters pair by place rather than by name or type.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;
	using System.Text;  
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionParameterIndex : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			int pos = 0;
			bool found = false;
			IParameter dsItem = (IParameter) item;
			IFunction function = (IFunction) dsItem.Parent;
			IParameterCollection parameters = function.AllParameters;
			// AllParameters resets the cursor, so the walk starts at the first parameter.
			while (parameters.hasMoreElements()) {
				// Items are compared by reference, so the walk stops at this exact parameter; for
				// the third parameter pos is 2 and the key is "p2".
				IParameter item_ = parameters.nextElement();
				if (item_ == dsItem) {
					found = true;
					break;
				}
				pos++;
			}
			StringBuilder sb = new StringBuilder("p");
			sb.Append(pos);
			return sb.ToString();
		}
	}
}
