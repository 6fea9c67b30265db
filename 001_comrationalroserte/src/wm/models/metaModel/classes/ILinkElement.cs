/*
 * Meta model item with a settable Href, read-only Link, Page and Resolved, and createLink
 * overloads taking an IPage target or nothing.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;	

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface ILinkElement : IMetaModelItem
	{
		bool Resolved
		{
			get;
		}
		
		Link Href
		{
			get;
			set;
		}

		ILink Link
		{
			get;
		}

		IPage Page
		{
			get;
		}

		
		ILink createLink(IPage target);
		ILink createLink();
			
	}
}
