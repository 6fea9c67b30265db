/*
 * A Merger for ASP includes that tells Merger.isEqualBasic to ignore a "virtual" key, matched
 * without regard to case, whose value is "false", so that key alone never makes two includes
 * differ.
 */
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class ASPIncludeMerger : Merger {
		public ASPIncludeMerger(ISynchronizer synchronizer) : base(synchronizer){
		}
		
		public override bool ignoreTokenData(string sourceKey, ITokenData sourceData) {
			bool result = false;
			if(sourceKey.ToUpper().Equals("virtual".ToUpper())) {
				string sourceValue = sourceData.getValueByKey(sourceKey);
				if(sourceValue != null && sourceValue.ToUpper().Equals("false".ToUpper()))
					result = true;
			}
			return result;
		}
	}
}
