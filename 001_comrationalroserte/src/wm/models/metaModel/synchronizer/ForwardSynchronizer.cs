namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using System.Collections;

	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
	using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;

	public class ForwardSynchronizer : AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// Forwards are matched by a forward-specific compare function rather than by token
				// data keys.
				m.addCompareFunction(new CompareFunctionForward());
				return m;
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target"> </param>
		/// <param name="itemMapper">  </param>
		public ForwardSynchronizer(IPage source, IServerPage target, IItemMapper itemMapper) : base((IPage)source, target, itemMapper)
		{
		}

		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			// The item must be a JSP page; the cast throws for any other server page.
			IJspPage jsppage = (IJspPage) item;
			return jsppage.AllForwards.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList childSynchronizers = new System.Collections.ArrayList(10);
			// The item mapper is passed on so that the link synchronizer can resolve target pages.
			childSynchronizers.Add(new ForwardLinkSynchronizer((IForward) source, (IForward) target, m_ItemMapper));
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
			IForward sourceForward = (IForward) item;
			IJspPage targetPage = (IJspPage) m_target;
			// The multi-tag flag is copied together with the token data, because the create call
			// does not read it from the token data.
			newItem = targetPage.createForward(sourceForward.TokenData, sourceForward.IsMultiTagItem);
			return newItem;
		}
	}

}
