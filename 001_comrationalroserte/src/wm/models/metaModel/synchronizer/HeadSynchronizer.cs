namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IClientPage = com.rational.rose.rte.wm.models.metaModel.classes.IClientPage;
	using IHead = com.rational.rose.rte.wm.models.metaModel.classes.html.IHead;
	using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
	using System.Collections;

	public class HeadSynchronizer : AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// A page has exactly one head, so the single source head always matches the target
				// head.
				m.addCompareFunction(new CompareFunctionTRUE());
				return m;
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target">  </param>
		public HeadSynchronizer(IClientPage source, IClientPage target) : base((IClientPage)source, target)
		{
		}

		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IHtmlPage htmlPage = ((IHtmlPage) item);
			ArrayList syncronizeItems = new System.Collections.ArrayList(10);
			// The head is added without a null check, so the list holds one entry even when the
			// page has no head.
			syncronizeItems.Add((IHead) htmlPage.getHead());
			return syncronizeItems;
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new System.Collections.ArrayList(10);
			childSynchronizers.Add(new TitleSynchronizer((IHead) source, (IHead)target));
			return childSynchronizers;
		}

		/// <summary>
		/// Overrides createItem() of class AbstractSynchronizer.
		/// Creates a new metamodel item as a child of the target metamodel item.
		/// The item is equal to the IMetaModelItem which is passed by param but
		/// it has no relations.
		/// </summary>
		/// <param name="item">  </param>
		/// <returns>  </returns>
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem newItem = null;
			IHead sourceHead = (IHead) item;
			IHtmlPage targetHtmlPage = (IHtmlPage) m_target;
			// A head is created only when the target page has none; its title is left to the child
			// synchronizer.
			newItem = targetHtmlPage.createHead(sourceHead.TokenData);
			return newItem;
		}
	}

}
