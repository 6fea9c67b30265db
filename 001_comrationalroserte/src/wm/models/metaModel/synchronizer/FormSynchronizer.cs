namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using System.Collections;
	using IBody = com.rational.rose.rte.wm.models.metaModel.classes.html.IBody;
	using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;

	/// <summary>
	/// The FormSynchronizer is implemented as a IForm specific ISynchronizer for synchronizing the
	/// existing model with the web.xml files. It's responsible for matching (@see synchronizer.matcher),
	/// merging (@see synchronizer.merger), creating and deleting of Forms.  
	/// Childsynchronizers are InputSynchronizer, SelectSynchronizer, TextAreaSynchronizer and SubmitSynchronizer.
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class FormSynchronizer : AbstractSynchronizer
	{
		/// <summary>
		/// Creates a specific matcher for IForm matching.
		/// 
		/// Postcondition: returns a matcher
		/// </summary>
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// Matching compares the id, then the name, then the action token data of two
				// forms; these three keys decide which existing form a parsed form is merged into.
				m.addCompareFunction(new CompareFunctionTokenData("id")); // $NON-NLS-1$
				m.addCompareFunction(new CompareFunctionTokenData("name")); // $NON-NLS-1$
				m.addCompareFunction(new CompareFunctionTokenData("action")); // $NON-NLS-1$
				return m;
			}
		}
		/// <summary>
		/// Returns a specific FormMerger.
		/// 
		/// Postcondition: returns a merger
		/// </summary>
		public override Merger Merger
		{
			get
			{
				return new FormMerger(this);
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target"> </param>
		/// <param name="itemMapper">  </param>
		public FormSynchronizer(IBody source, IBody target, IItemMapper itemMapper) : base(source, target, itemMapper)
		{
		}

		/// <summary>
		/// Returns an ArrayList of IForm childs of a given IMetaModelItem..
		/// 
		/// Postcondition: returns an ArrayList
		/// </summary>
		/// <param name="item">  </param>
		/// <returns> </returns>
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IBody pBody = (IBody) item;
			// The forms are read from the body as a flat list, so a form is matched among all
			// forms of the body.
			return pBody.AllForms.asVector();
		}
		/// <summary>
		/// Creates a new ISynchronizer for each child of the IBody element.
		/// 
		/// Postcondition: returns a new ArrayList containing all child synchronizers
		/// </summary>
		/// <param name="source">  </param>
		/// <param name="target">  </param>
		/// <returns>  </returns>
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new System.Collections.ArrayList(10);
			// Every child synchronizer receives the same matched source and target form; only the
			// submit synchronizer gets the item mapper.
			childSynchronizers.Add(new InputSynchronizer((IForm) source, (IForm) target));
			childSynchronizers.Add(new SelectSynchronizer((IForm) source, (IForm) target));
			childSynchronizers.Add(new TextAreaSynchronizer((IForm) source, (IForm) target));
			childSynchronizers.Add(new SubmitSynchronizer((IForm) source, (IForm) target, m_ItemMapper));
			return childSynchronizers;
		}
		/// <summary>
		/// Overrides createItem() of class AbstractSynchronizer.
		/// Creates a new metamodel item as a child of the target metamodel item.
		/// The item is equal to the IMetaModelItem which is passed by param but
		/// it has no relations.
		/// 
		/// Postcondition: returns an IMetaModelItem which is a child of the target
		/// </summary>
		/// <param name="item">  </param>
		/// <returns>  </returns>
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem newItem = null;
			IForm sourceForm = (IForm) item;
			IBody targetBody = (IBody) m_target;
			// The new form is built from the source token data alone; its inputs, selects, text
			// areas and submits are left to the child synchronizers.
			newItem = targetBody.createForm(sourceForm.TokenData);
			return newItem;
		}
	}

}
