namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
	using IParameter = com.rational.rose.rte.wm.models.metaModel.classes.IParameter;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using System.Collections;

	/// <summary>
	/// The FunctionSynchronizer is implemented as a IFunction specific ISynchronizer for synchronizing the existing model with the source structure (now .java files).
	/// It's responsible for matching (@see synchronizer.matcher), merging (@see synchronizer.merger), creating and 
	/// deleting of Function items. 
	/// Childsynchronizers are FunctionParameterSynchronizer.
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class FunctionSynchronizer : AbstractSynchronizer
	{
		/// <summary>
		/// Creates a specific matcher for IFunction matching.
		/// 
		/// Postcondition: returns a matcher
		/// </summary>
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// The signature is compared first and the name second, so overloads with the same
				// name are kept apart.
				m.addCompareFunction(new CompareFunctionFunctionSignature());
				m.addCompareFunction(new CompareFunctionItemName());
				return m;
			}
		}
		/// <summary>
		/// Returns a specific FunctionMerger.
		/// 
		/// Postcondition: returns a merger
		/// </summary>
		public override Merger Merger
		{
			get
			{
				return new FunctionMerger(this);
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target">  </param>
		public FunctionSynchronizer(IPage source, IPage target) : base((IPage)source, target)
		{
		}

		/// <summary>
		/// Returns an ArrayList of IFunction childs of a given IMetaModelItem.
		/// </summary>
		/// <param name="item"> IMetaModelItem </param>
		/// <returns> the ArrayList </returns>
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IPage page = (IPage) item;
			return page.AllFunctions.asVector();
		}
		/// <summary>
		/// Creates for each child of ISynchronizer a new ISynchronizer.
		/// </summary>
		/// <param name="source">  </param>
		/// <param name="target">  </param>
		/// <returns> the ArrayList with child synchronizer  </returns>
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);
			// Parameters are synchronized only below a matched or created function pair.
			childSynchronizers.Add(new FunctionParameterSynchronizer((IFunction) source, (IFunction) target));
			return childSynchronizers;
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
			IFunction sourceFunction = (IFunction) item;
			IPage targetPage = (IPage) m_target;

			newItem = targetPage.createFunction(sourceFunction.getName(), sourceFunction.Visibility, sourceFunction.ReturnType);
			// The token data is set after creation so that the new function points at its place in
			// the parsed source.
			newItem.TokenData = sourceFunction.TokenData;

			return newItem;
		}
	}

}
