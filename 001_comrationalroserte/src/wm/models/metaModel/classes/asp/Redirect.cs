using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> A link to an asp page with a redirection event. When the user clicks on the
	/// link, the web page (conroller) redirects to the next page.  This object models an
	/// HTML anchor tag that has a redirect event tied to it.
	/// </summary>
	public class Redirect:LinkElement, IRedirect
	{
		override public IPage Page
		{
			get
			{
				// The cast needs the parent to be a page.
				return (IPage) Parent;
			}
			
		}
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				if (Href != null)
				{
					returnedValue.addElement(Link);
				}
				return returnedValue;
			}
			
		}
		
		public Redirect(Page parent)
		{
			Parent = parent;
		}
		
		public Redirect(Page parent, Link link)
		{
			Href = link;
			// This overload sets the m_Parent field directly instead of going through the Parent
			// property.
			m_Parent = parent;
		}
	}


}
