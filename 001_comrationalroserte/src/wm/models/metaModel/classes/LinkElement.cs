using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary> An abstract class that serves as a template for all elements that link to other
	/// web pages in Rose's Web Modeler Add-in object model.  This class provides some fields and
	/// methods that all link elements need; and, each extending class fills in with custom behavior.
	/// </summary>
	public abstract class LinkElement : MetaModelItem, ILinkElement
	{
		/// <summary>
		/// False when no link exists; otherwise it reports whether the link's target was found.
		/// </summary>
		virtual public bool Resolved
		{
			get
			{
				bool returnedValue = false;
				ILink link = Link;
				if (link != null)
				{
					returnedValue = link.TargetResolved;
				}
				return returnedValue;
			}
			
		}
		virtual public Link Href
		{
			get
			{
				return m_Href;
			}
			
			set
			{
				m_Href = value;
			}
			
		}
		/// <summary>
		/// Read-only view of the same object as Href, typed as the interface.
		/// </summary>
		virtual public ILink Link
		{
			get
			{
				return m_Href;
			}
			
		}
		public abstract IPage Page{get;}
		
		public virtual ILink createLink(IPage target)
		{
			// Replaces any earlier link; the source is this element's page.
			m_Href = new Link(this.Page, target);
			return m_Href;
		}
		
		public virtual ILink createLink()
		{
			// Replaces any earlier link with one built from this element and no target page.
			m_Href = new Link(this);
			return m_Href;
		}
		
		private Link m_Href; // The href/src attribute associated with this element. This is the URL:
	}
}
