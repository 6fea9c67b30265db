/*
 * Page merger that differs from the base Merger only by ignoring the token data entry keyed File
 * Name, compared case-insensitively, so FILE NAME is skipped as well.
 */
using System;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	
	public class PageMerger:Merger
	{
		public PageMerger(ISynchronizer synchronizer):base(synchronizer)
		{
		}
		
		public override bool ignoreTokenData(string sourceKey, ITokenData sourceData)
		{
			bool ignore = false;
			if (sourceKey.ToUpper().Equals("File Name".ToUpper()))
			{
				ignore = true;
			}
			return ignore;
		}
	}
}
