using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> Represents a "#include file=" statement found within the asp page.  The
	/// client page is not shown as a child of an "#include" directive.
	/// </summary>
	public class AspInclude:LinkElement , IAspInclude
	{
		override public IPage Page
		{
			get
			{
				// The cast requires the parent to be a page; both constructors set it to an
				// AspPage.
				return (IPage) Parent;
			}
			
		}
		
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				// Adds the link as a child only after one has been created or supplied.
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				if (Href != null)
				{
					returnedValue.addElement(Link);
				}
				return returnedValue;
			}
			
		}
		
		public AspInclude(AspPage parent)
		{
			Parent = parent;
		}
		
		public AspInclude(AspPage parent, Link link)
		{
			Href = link;
			Parent = parent;
		}
	}
}
