namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using IParameter = com.rational.rose.rte.wm.models.metaModel.classes.IParameter;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;

	/// <summary>
	/// The FunctionParameterMerger is implemented as a IParameter specific IMerger and
	/// is responsible for merging (NOT Matching!, @see FunctionParameterSynchronizer) 
	/// single IParameter items. 
	/// Merging of functionparameters means that if two functionparameter items can be
	/// matched but aren't equal (&lt;> or differ). In that case the values of the foundItem are getting
	/// overwritten by the value of the loadedItem because we assume that the source structure is the loaded one. 
	/// For functionparameter items some special methods are necessary to specify what kind of data should
	/// be merged, @see synchronizer.IMerger.mergeBasic().
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class FunctionParameterMerger : Merger
	{

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="synchronizer">  </param>
		public FunctionParameterMerger(ISynchronizer synchronizer) : base(synchronizer)
		{
		}
		/// <summary>
		/// Merges basic informations like name, datatype from the source item
		/// to the target item.
		/// 
		/// Precondition: source and target must be items of the same type.
		/// </summary>
		/// <param name="source"> the source item </param>
		/// <param name="target"> the target item </param>
		/// <seealso cref="MergeModelDataStorage"/>
		public override void mergeBasic(IMetaModelItem source, IMetaModelItem target)
		{
			mergeCodeItemData(source, target);
			if (!target.getSynchronizeState().Added)
			{
				bool isModified = false;
				// The parameter keeps its own start and end tag offsets while it takes all other
				// token data from the source.
				if (!isEqualBasic(source, target))
				{
					isModified = true;
					int startTagOffset = target.TokenData.StartTagOffset;
					int endTagOffset = target.TokenData.EndTagOffset;
					target.TokenData = source.TokenData;
					target.TokenData.StartTagOffset = startTagOffset;
					target.TokenData.EndTagOffset = endTagOffset;
					target.setSynchronizeState(SynchronizeState.ISCHANGED);
				}
				// A change of name or type also marks the owning function as changed, so the
				// function signature is written again.
				if (!isEqual(source, target))
				{
					isModified = true;
					IParameter sourceParameter = (IParameter) source;
					IParameter targetParameter = (IParameter) target;
					targetParameter.setName(sourceParameter.getName());
					targetParameter.Type = sourceParameter.Type;
					targetParameter.setSynchronizeState(SynchronizeState.ISCHANGED);
					// The parent is always a function here, so a parameter change shows up as a
					// change of its signature.
					targetParameter.Parent.setSynchronizeState(SynchronizeState.ISCHANGED);
				}
				if (!isModified)
				{
					target.setSynchronizeState(SynchronizeState.ISUNCHANGED);
				}
			}
		}


		/// <summary>
		/// method is necessary to check for modifications regarding the name and type item
		/// </summary>
		/// <param name="source"> </param>
		private bool isEqual(IMetaModelItem source, IMetaModelItem target)
		{
			IParameter sourceParameter = (IParameter) source;
			IParameter targetParameter = (IParameter) target;

			// A null name or type on the target throws here; both values are expected to be set.
			if (targetParameter.getName().CompareTo(sourceParameter.getName()) != 0)
			{
				/* unequal name */
				return false;
			}
			if (targetParameter.Type.CompareTo(sourceParameter.Type) != 0)
			{
				/* unequal type */
				return false;
			}
			return true;
		}
	}

}
