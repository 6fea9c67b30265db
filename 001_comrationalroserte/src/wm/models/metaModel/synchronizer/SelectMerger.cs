/*
 * Merger for select elements that skips the multiple token data entry when its value is false,
 * both compared case-insensitively; multiple=FALSE is ignored, while multiple=true or a null value
 * is merged.
 */
using System;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	
	public class SelectMerger:Merger
	{
		public SelectMerger(ISynchronizer synchronizer):base(synchronizer)
		{
		}
		
		public override bool ignoreTokenData(string sourceKey, ITokenData sourceData)
		{
			bool ignore = false;
			if (sourceKey.ToUpper().Equals("multiple".ToUpper()))
			{
				string value = sourceData.getValueByKey(sourceKey);
				if (value != null && value.ToUpper().Equals("false".ToUpper()))
				{
					ignore = true;
				}
			}
			return ignore;
		}
	}
}
