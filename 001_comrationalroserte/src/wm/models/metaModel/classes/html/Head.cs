using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// The head of an HTML page, holding its title and links. Its parent is the page.
	/// </summary>
	public class Head : HtmlElement, IHead
	{
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				if (m_title != null)
				{
					returnedValue.addElement(m_title);
				}
				m_links.resetIndex();
				returnedValue.append(m_links);
				return returnedValue;
			}
		}

		private ITitle m_title = null;
		private ILinkCollection m_links = new LinkCollection();

		public Head(IHtmlPage page)
		{
			Parent = page;
		}

		/// <summary>
		/// Only one title is kept; a second call replaces the first.
		/// </summary>
		public virtual ITitle createTitle(ITokenData tokenData)
		{
			m_title = new Title("", this);
			m_title.TokenData = tokenData;
			return m_title;
		}

		public virtual ITitle createTitle()
		{
			return createTitle(null);
		}

		public virtual ITitle getTitle()
		{
			return m_title;
		}

		/// <summary>
		/// A link of the head (&lt;link ...&gt;) from the page; its target is left unresolved.
		/// </summary>
		public virtual ILink createLink(ITokenData tokenData)
		{
			ILink link = new Link((IPage) Parent, null);
			link.TokenData = tokenData;
			m_links.addElement(link);
			return link;
		}

		public virtual ILink createLink()
		{
			return createLink(null);
		}
	}
}
