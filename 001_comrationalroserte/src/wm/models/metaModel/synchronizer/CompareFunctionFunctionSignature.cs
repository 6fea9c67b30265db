/*
 * Match key for a function, built from its name and parameter types so that overloads stay apart;
 * it is not lower-cased, so case differences give different keys.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionFunctionSignature : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			IFunction item_ = (IFunction)item;
			string itemKey = item_.getName();
			itemKey += ".";
			IParameterCollection paramCol = item_.AllParameters;
			paramCol.resetIndex();
			while (paramCol.hasMoreElements()) {
				IParameter p = paramCol.nextElement();
				string param = p.Type;
				// For Save(int, string) the key is "Save.p:int_p:string_"; parameter names play no
				// part.
				itemKey = itemKey + "p:" + param + "_";
			}
			return itemKey;
		}
	}
}
