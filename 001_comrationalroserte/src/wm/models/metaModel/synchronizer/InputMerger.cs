namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;

	/// <summary>
	/// The InputMerger is implemented as a IInput specific IMerger and
	/// is responsible for merging (NOT Matching!, @see synchronizer.InputSynchronizer) 
	/// single IInput items. 
	/// Merging of inputs means that if two input items can be
	/// matched but aren't equal (&lt;> or differ). In that case the values of the foundItem are getting
	/// overwritten by the value of the loadedItem because we assume that the source structure is the loaded one. 
	/// For input items some special methods are necessary to specify what kind of data should
	/// be merged, @see synchronizer.Merger.mergeBasic().
	/// 
	/// Created: 10.05.2002
	/// </summary>
	public class InputMerger : Merger
	{
		/// <summary>
		/// Constructs a new instance with the given synchronizer.
		/// </summary>
		/// <param name="synchronizer">  </param>
		public InputMerger(ISynchronizer synchronizer) : base(synchronizer)
		{
		}

		/// <summary>
		/// Overrides the ignoreTokenData() of class Merger.
		/// This specific ignoreTokenData() checks if the data item is the boolean
		/// attribute named Checked and the value is false.
		/// 
		/// </summary>
		/// <param name="sourceKey">
		/// 	key of the tokendata item, which is check that it can be ignored or not </param>
		/// <param name="sourceData"> 		 </param>
		public override bool ignoreTokenData(string sourceKey, ITokenData sourceData)
		{
			bool isIgnorableData = false;
			// The key is compared without case, so CHECKED and Checked are handled the same way.
			if (sourceKey.ToUpper().Equals("checked".ToUpper()))
			{ //$NON-NLS-1$
				string val = sourceData.getValueByKey(sourceKey);
				// A checked attribute whose value is false is ignored, so it never causes a merge;
				// a null value is not ignored.
				if (val != null && val.ToUpper().Equals("false".ToUpper()))
				{ //$NON-NLS-1$
					isIgnorableData = true;
				}
			}
			return isIgnorableData;
		}
	}

}
