namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using System;
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
	using IParameter = com.rational.rose.rte.wm.models.metaModel.classes.IParameter;
	using System.Collections;

	/// <summary>
	/// The FunctionParameterSynchronizer is implemented as a IParameter specific ISynchronizer for synchronizing the existing model with the .java files.
	/// It's responsible for matching (@see synchronizer.matcher), merging (@see synchronizer.merger), creating and 
	/// deleting of Parameter items. 
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class FunctionParameterSynchronizer : AbstractSynchronizer
	{
		/// <summary>
		/// Creates a specific matcher for IParameter matching.
		/// 
		/// Postcondition: returns a matcher
		/// </summary>
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// Parameters are matched by their position, so a renamed parameter at the same
				// index is merged, not deleted and created again.
				m.addCompareFunction(new CompareFunctionParameterIndex());
				return m;
			}
		}
		/// <summary>
		/// Returns a specific FunctionParameterMerger.
		/// 
		/// Postcondition: returns a merger
		/// </summary>
		public override Merger Merger
		{
			get
			{
				return new FunctionParameterMerger(this);
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target">  </param>
		public FunctionParameterSynchronizer(IFunction source, IFunction target) : base(source, target)
		{
		}

		/// <summary>
		/// Returns an ArrayList of IParameter childs of a given IMetaModelItem..
		/// </summary>
		/// <param name="item">
		/// @return </param>
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IFunction function = (IFunction) item;
			return function.AllParameters.asVector();
		}
		/// <summary>
		/// Creates a new ISynchronizer for each child of the IMetaModelItem element.
		/// </summary>
		/// <param name="source">  </param>
		/// <param name="target">  </param>
		/// <returns>  </returns>
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);
			// A parameter has no children, so the list is always empty.
			return childSynchronizers;
		}
		/// <summary>
		/// Overrides deleteItem() of class AbstractSynchronizer.
		/// Marks the parent of the passed IMetaModelItem as changed.
		/// </summary>
		/// <param name="item"> IMetaModelItem to delete </param>
		public override void deleteItem(IMetaModelItem item)
		{
			IParameter parameter = (IParameter) item;
			// The parameter is not removed here; only its function is marked as changed, and the
			// signature is then written again without it.
			parameter.Parent.setSynchronizeState(SynchronizeState.ISCHANGED);
		}
		/// <summary>
		/// Overrides createItem() of class AbstractSynchronizer.
		/// Creates a new metamodel item as a child of the target metamodel item.
		/// The item is equal to the IMetaModelItem which is passed by param but
		/// it has no relations.
		/// </summary>
		/// <param name="item">  </param>
		/// <returns> the new IMetaModelItem </returns>
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem newItem = null;
			IParameter sourceParameter = (IParameter) item;
			IFunction targetFunction = (IFunction) m_target;
			
			// Name and type are given at creation, and the token data is set afterwards because
			// the create call does not take it.
			newItem = targetFunction.createParameter(sourceParameter.getName(), sourceParameter.Type);
			newItem.TokenData = sourceParameter.TokenData;
			// set target's parent to changed, if not already added.
			if (!targetFunction.getSynchronizeState().Added)
			{
				targetFunction.setSynchronizeState(SynchronizeState.ISCHANGED);
			}
			return newItem;
		}
	}

}
