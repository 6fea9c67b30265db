/*
 * Applies a MatchResult to the target model on behalf of one synchronizer. Matched pairs are
 * merged, items to add are created through the synchronizer and recorded as matched, and items to
 * delete are handed to it and flagged. Merging a pair copies code data. Then, unless the target is
 * already added, it compares token data with isEqualBasic and, on a difference, rewrites the
 * target's token data to match the source. Subclasses tune the comparison with ignoreTokenData and
 * hook changes with postMergeBasic.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class Merger {
		private ISynchronizer m_synchronizer;

		protected internal virtual ISynchronizer Synchronizer {
			get {
				return m_synchronizer;
			}
		}

		public Merger(ISynchronizer synchronizer){
			m_synchronizer = synchronizer;
		}
		
		public virtual void fixSingleMatch(MatchResult matchResult) {
			matchSingle();
		}
		
		public virtual bool matchSingle() {
			return false;
		}
		
		
		public virtual void merge(MatchResult matchResult) {
			Hashtable matched = matchResult.Matched;
			IEnumerator keys = matched.Keys.GetEnumerator();
			while (keys.MoveNext()) {
				IMetaModelItem item1 = (IMetaModelItem) keys.Current;
				IMetaModelItem item2 = (IMetaModelItem) matched[item1];
				mergeItems(item1, item2);
			}
			// Runs after the matched loop, so new targets are not merged here; adding them to
			// Matched lets the mapper and child synchronizers see them.
			ArrayList itemsToAdd = matchResult.ItemsToAdd;
			for(int i = 0; i < itemsToAdd.Count; i++){
				IMetaModelItem source = (IMetaModelItem)itemsToAdd[i];
				if(source != null){
					IMetaModelItem target = m_synchronizer.createItem(source);
					// createItem may return null, as the link synchronizers do without a mapped
					// page; such items stay unmatched.
					if (target != null){
						matchResult.addToMatched(source, target);
						target.setSynchronizeState(SynchronizeState.ISADDED);
					}
				}
			}
			ArrayList itemsToDelete = matchResult.ItemsToDelete;
			for(int i = 0; i < itemsToDelete.Count; i++){
				IMetaModelItem target = (IMetaModelItem)itemsToDelete[i];
				if(target != null){
					m_synchronizer.deleteItem(target);	
					target.setSynchronizeState(SynchronizeState.ISDELETED);
				}
			}
		}
		
		public virtual void mergeItems(IMetaModelItem source, IMetaModelItem target) {
			mergeBasic(source, target);
		}
		
		/// <summary>
		/// Each value is copied only when the source has one, so otherwise the target keeps its
		/// own.
		/// </summary>
		protected internal virtual void mergeCodeItemData(IMetaModelItem source, IMetaModelItem target) {
			ICodeModelElement codeModelElement = source.getCodeModelElement();
			if(codeModelElement != null){
				target.setCodeModelElement(codeModelElement);
			}
			IRTEItem sourceItem = source.RTEItem;
			if (sourceItem != null){
				target.RTEItem = sourceItem;
			}
		}
		
		public virtual void mergeBasic(IMetaModelItem source, IMetaModelItem target) {
			mergeCodeItemData(source, target);
			// Targets already flagged as added keep their token data and state; only the code data
			// is copied.
			if(!target.getSynchronizeState().Added){
				if(!isEqualBasic(source, target)){
					ITokenData targetData = target.TokenData;
					ITokenData sourceData = source.TokenData;
					if(sourceData == null){
						target.setSynchronizeState(SynchronizeState.ISUNCHANGED);
						return;
					}
					// Matched keys are removed from this copy below, leaving only the keys the
					// target lacks.
					sourceData = (ITokenData)sourceData.deepClone();
					if(targetData == null){
						// This new token data is assigned to target, so the merged values reach
						// target even when it had no token data.
						targetData = WmMetaModelFactory.createTokenData();
						target.TokenData = targetData;
					}
					string[]  fixTargetKeyList = targetData.Keys;
					int size = fixTargetKeyList.Length;
					// Example: target {a, b}, source {a:1, c:3}. At i=0 the target's a becomes 1
					// and a leaves the copy. At i=1 b is missing, so it is removed and i and size
					// step back, ending the loop. The second loop appends c:3, giving {a:1, c:3}.
					for(int i = 0; i < size; i++ ){
						string key = targetData.getKeyAtIndex(i);
						if(sourceData.containsKey(key)){
							targetData.setValueAtIndex(i, sourceData.getValueByKey(key) );
							sourceData.removeValueAtIndex(sourceData.getIndexOfKey(key));
						}
						else{
							// Removal shifts later keys down one index, so i-- revisits this index
							// and size-- keeps the bound on the shorter list.
							targetData.removeValueAtIndex(i);
							i--;
							size--;
						}
					}
					string[]  addedTargetKeyList = sourceData.Keys;
					size = addedTargetKeyList.Length;
					for(int i = 0; i < size; i++ ){
						targetData.addValue(sourceData.getKeyAtIndex(i), sourceData.getValueAtIndex(i));
					}
					target.setSynchronizeState(SynchronizeState.ISCHANGED);
					postMergeBasic(source, target);
				}
				else
					target.setSynchronizeState(SynchronizeState.ISUNCHANGED);
			}
		}
	    
	    protected internal virtual void postMergeBasic(IMetaModelItem source, IMetaModelItem target){
	        // Hook for something to post do after global merging;
	    }

		/// <summary>
		/// Compares values with quotes removed and case ignored and treats empty values as absent;
		/// two nulls are equal, one null differs.
		/// </summary>
		public virtual bool isEqualBasic(IMetaModelItem source, IMetaModelItem target) {
			ITokenData sourceData = source.TokenData;
			ITokenData targetData = target.TokenData;
					
			bool result = true;
			if(sourceData == null || targetData == null){
				if(sourceData != null || targetData != null){
					result = false;
				}
			}
			else{
				string[] sourceKeyList = sourceData.Keys;
				string[] targetKeyList = targetData.Keys;
				int totalSourceItemsSize =0; 
				int totalTargetItemsSize =0;
				for( int k =0; k<sourceKeyList.Length; k++){
					string key = sourceKeyList[k];
					string sourceValue = Utilities.removeQuotes(sourceData.getValueByKey(key));
					if (!sourceValue.ToUpper().Equals("".ToUpper()))
						totalSourceItemsSize ++;
					if(targetData.containsKey(key)){
						string targetValue = Utilities.removeQuotes(targetData.getValueByKey(key));
						if(!sourceValue.ToUpper().Equals(targetValue.ToUpper())){
							result = false;
							break;
						}
					}
					else{
						if (!sourceValue.ToUpper().Equals("".ToUpper())){
							if (!ignoreTokenData(key, sourceData)) {
								result = false;
								break;
							}
							// A source-only key that is ignored is counted on the target side too,
							// so the final count check does not flag it.
							totalTargetItemsSize ++;
						}
					}
				}
				if(result == true) {
			 		for( int k =0; k<targetKeyList.Length; k++){
						string key = targetKeyList[k];
						string targetValue = Utilities.removeQuotes(targetData.getValueByKey(key));
						if (!targetValue.ToUpper().Equals("".ToUpper())){
							totalTargetItemsSize++;
							// Example with ASPIncludeMerger: source {file, virtual:"false"}
							// against target {file} counts 2 and 1+1; the reverse counts virtual
							// on the target and subtracts it, giving 1 and 1.
							if (ignoreTokenData(key, targetData) && targetValue.ToUpper().Equals("false".ToUpper())) {
								totalTargetItemsSize--;
							}
						}
					}
					if (totalSourceItemsSize != totalTargetItemsSize) {
						result = false;
					}
				}
					
			}
			return result;
		}
		
		/// <summary>
		/// The base never ignores; returning true excuses a non-empty source-only key, or a target
		/// key whose value is "false".
		/// </summary>
		public virtual bool ignoreTokenData(string sourceKey, ITokenData sourceData) {
			return false;
		}
	}
}
