namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;

	/// <summary>
	/// The FunctionMerger is implemented as a IFunction specific IMerger and
	/// is responsible for merging (NOT Matching!, @see FunctionSynchronizer) 
	/// single IFunction items. 
	/// Merging of functions means that if two function items can be
	/// matched but aren't equal (&lt;> or differ). In that case the values of the foundItem are getting
	/// overwritten by the value of the loadedItem because we assume that the source structure is the loaded one. 
	/// For function items some special methods are necessary to specify what kind of data should
	/// be merged, @see synchronizer.IMerger.mergeBasic().
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class FunctionMerger : Merger
	{

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="synchronizer">  </param>
		public FunctionMerger(ISynchronizer synchronizer) : base(synchronizer)
		{
		}
		/// <summary>
		/// Merges basic informations like name, access modifier from the source item
		/// to the target item.
		/// 
		/// Precondition: source and target must be items of the same type.
		/// </summary>
		/// <param name="source"> the source item </param>
		/// <param name="target"> the target item </param>
		public override void mergeBasic(IMetaModelItem source, IMetaModelItem target)
		{
			// Code item data is merged first, for every item, also for items that were just added.
			mergeCodeItemData(source, target);
			// An item created in this run is already marked as added, and its state must not be
			// turned into changed or unchanged.
			if (!target.getSynchronizeState().Added)
			{
				bool isModified = false;
				if (!isEqualBasic(source, target))
				{
					isModified = true;
					// The target keeps its own tag offsets, because they describe its place in the
					// existing file, not in the parsed one.
					int startTagOffset = target.TokenData.StartTagOffset;
					int endTagOffset = target.TokenData.EndTagOffset;
					// After this assignment the target and source may share one token data object,
					// so the offsets written next can also show up on the source.
					target.TokenData = source.TokenData;
					target.TokenData.StartTagOffset = startTagOffset;
					target.TokenData.EndTagOffset = endTagOffset;
					target.setSynchronizeState(SynchronizeState.ISCHANGED);
				}
				// Name, visibility and return type are compared separately from the token data, so
				// either check alone can mark the function as changed.
				if (!isEqual(source, target))
				{
					isModified = true;
					IFunction sourceFunction = (IFunction) source;
					IFunction targetFunction = (IFunction) target;
					targetFunction.setName(sourceFunction.getName());
					targetFunction.Visibility = sourceFunction.Visibility;
					targetFunction.ReturnType = sourceFunction.ReturnType;
					targetFunction.setSynchronizeState(SynchronizeState.ISCHANGED);
				}
				// The state is reset to unchanged only when neither check found a difference.
				if (!isModified)
				{
					target.setSynchronizeState(SynchronizeState.ISUNCHANGED);
				}
			}
		}

		/// <summary>
		/// method is necessary to check for modifications regarding the name and modifier item
		/// </summary>
		/// <param name="source"> </param>
		private bool isEqual(IMetaModelItem source, IMetaModelItem target)
		{
			IFunction sourceFunction = (IFunction) source;
			IFunction targetFunction = (IFunction) target;

			// Names are compared with an ordinal-style CompareTo, so a difference in case alone
			// counts as a change.
			if (targetFunction.getName().CompareTo(sourceFunction.getName()) != 0)
			{
				/* unequal name */
				return false;
			}
			if (targetFunction.ReturnType.CompareTo(sourceFunction.ReturnType) != 0)
			{
				/* unequal return type */
				return false;
			}
			if (targetFunction.Visibility != sourceFunction.Visibility)
			{
				/* unequal access modifier */
				return false;
			}
			return true;
		}
	}
}
