namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
	using IInput = com.rational.rose.rte.wm.models.metaModel.classes.html.IInput;
	using System.Collections;
	

	/// <summary>
	/// The InputSynchronizer is implemented as a IInput specific ISynchronizer for synchronizing the existing model with the web.xml files. 
	/// It's responsible for matching (@see synchronizer.matcher), merging (@see synchronizer.merger), creating and 
	/// deleting of Input items. 
	/// 
	/// Created: 10.05.2002
	/// </summary>
	public class InputSynchronizer : AbstractSynchronizer
	{
		/// <summary>
		/// Creates a specific matcher for IInput matching.
		/// </summary>
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// Inputs are matched by id first and then by name; the action key used for forms
				// does not apply to inputs.
				m.addCompareFunction(new CompareFunctionTokenData("id")); // $NON-NLS-1$
				m.addCompareFunction(new CompareFunctionTokenData("name")); // $NON-NLS-1$
				return m;
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// 
		/// Postcondition: returns a new synchronizer.
		/// </summary>
		/// <param name="source">  </param>
		/// <param name="target">  </param>
		public InputSynchronizer(IForm source, IForm target) : base(source, target)
		{
		}

		/// <summary>
		/// Returns the IInput childs of a given IMetaModelItem.
		/// </summary>
		/// <param name="item"> </param>
		/// <returns> ArrayList with child elements </returns>
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IForm form = (IForm) item;
			// All inputs of the form are read as one flat list.
			return form.AllInputs.asVector();
		}
		/// <summary>
		/// Returns a list of child syncronizer.
		/// </summary>
		/// <param name="source">  </param>
		/// <param name="target">  </param>
		/// <returns> ArrayList with child syncronizers </returns>
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);
			// An input has no children, so the list is always empty.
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
			IInput sourceInput = (IInput) item;
			IForm targetForm = (IForm) m_target;
			// Only the token data is copied; the input has no other parts to build.
			newItem = targetForm.createInput(sourceInput.TokenData);
			return newItem;
		}
	}

}
