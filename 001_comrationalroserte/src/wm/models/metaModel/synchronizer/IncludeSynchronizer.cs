namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
	using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;
	using System.Collections;

	public class IncludeSynchronizer : AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// Includes are matched by an include-specific compare function, not by token data
				// keys.
				m.addCompareFunction(new CompareFunctionInclude());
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
		public IncludeSynchronizer(IServerPage source, IServerPage target, IItemMapper itemMapper) : base((IServerPage)source, (IServerPage)target, itemMapper)
		{
		}

		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IJspPage jsppage = (IJspPage) item;
			return jsppage.AllIncludes.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);
			childSynchronizers.Add(new IncludeLinkSynchronizer((IInclude) source, (IInclude) target, m_ItemMapper));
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
			IInclude sourceInclude = (IInclude) item;
			IJspPage targetPage = (IJspPage) m_target;
			// The include type and the multi-tag flag are passed together with the token data,
			// because the created include needs both.
			newItem = targetPage.createInclude(sourceInclude.TokenData, sourceInclude.IncludeType, sourceInclude.IsMultiTagItem);
			return newItem;
		}
	}

}
