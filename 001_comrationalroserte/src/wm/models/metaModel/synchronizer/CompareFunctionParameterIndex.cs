namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Windows.Forms;
	using System.Text;  
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	/// <summary>
	/// Key is "p" plus the parameter's position, so parameters pair by order. Example: the third
	/// gives "p2".
	/// </summary>
	public class CompareFunctionParameterIndex : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			int pos = 0;
			bool found = false;
			IParameter dsItem = (IParameter) item;
			IFunction par = (IFunction) dsItem.Parent;
			IParameterCollection pc = par.AllParameters;
			// The cursor is not reset before this loop.
			while (pc.hasMoreElements()) {
				IParameter item_ = pc.nextElement();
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
