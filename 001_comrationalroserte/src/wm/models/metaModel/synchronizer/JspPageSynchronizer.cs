namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;
	using System.Collections;


	/// <summary>
	/// The JspPageSynchronizer is implemented as a IJspPage specific ISynchronizer for synchronizing the existing model with the .java files.
	/// It's responsible for matching (@see synchronizer.matcher), merging (@see synchronizer.merger), creating and 
	/// deleting of JspPage items. 
	/// </summary>
	public class JspPageSynchronizer : AbstractSynchronizer
	{
		/// <summary>
		/// flag to decide whether there should be meassurements because of maybe shallow java files </summary>
		private bool m_isShallow = false;

		/// <summary>
		/// Creates a specific matcher for IJspPage matching.
		/// </summary>
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// JSP pages are matched by page name alone, so a page that was renamed is taken as
				// a new page.
				m.addCompareFunction(new CompareFunctionPageName());
				return m;
			}
		}
		/// <summary>
		/// Returns a specific PageMerger.
		/// </summary>
		public override Merger Merger
		{
			get
			{
				return new PageMerger(this);
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters and assigns
		/// the new object to the field variables.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target"> </param>
		/// <param name="itemMapper"> </param>
		/// <param name="isShallow">  </param>
		public JspPageSynchronizer(IVirtualDirectory source, IVirtualDirectory target, IItemMapper itemMapper, bool isShallow) : base(source, target, itemMapper)
		{
			m_isShallow = isShallow;
		}

		/// <summary>
		/// Returns true if item mapper should store source/target item relation.
		/// </summary>
		protected internal override bool storeMappedItems()
		{
			// Pages are stored in the item mapper so that include and forward links can later
			// resolve their target pages through it.
			return true;
		}

		/// <summary>
		/// Returns an ArrayList of IJspPage childs of a given IMetaModelItem.
		/// </summary>
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IVirtualDirectory virtualdirectory = (IVirtualDirectory) item;
			return virtualdirectory.AllJspPages.asVector();
		}
		/// <summary>
		/// Returns a list of child syncronizers.
		/// </summary>
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);

			// A shallow run only builds the pages; functions, includes, forwards and bean
			// relations are then not synchronized.
			if (m_isShallow)
			{
				childSynchronizers.Add(new BuildSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
			}
			else
			{
				childSynchronizers.Add(new BeanRelationSynchronizer((IServerPage) source, (IServerPage) target));
				childSynchronizers.Add(new FunctionSynchronizer((IServerPage) source, (IServerPage) target));
				// The include and forward synchronizers share the mapper that this synchronizer
				// fills with pages.
				childSynchronizers.Add(new IncludeSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
				childSynchronizers.Add(new ForwardSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
			}
			return childSynchronizers;
		}

		/// <summary>
		/// Overrides createItem() of class AbstractSynchronizer.
		/// Creates a new metamodel item as a child of the target metamodel item.
		/// The item is equal to the IMetaModelItem which is passed by param but
		/// it has no relations.
		/// </summary>
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IServerPage sourcePage = (IServerPage) item;
			IVirtualDirectory targetVirtualDirectory = (IVirtualDirectory) m_target;
			IServerPage newPageMetaModelItem = null;

			com.rational.rose.rte.common.fileSystem.IFileSystemElement fsElement = sourcePage.FileSystemElement;
			// The new page keeps the file system element of the source page, so it stays tied to
			// the same file.
			newPageMetaModelItem = targetVirtualDirectory.createJspPageSimple(fsElement, sourcePage.TokenData);

			return newPageMetaModelItem;
		}
	}

}
