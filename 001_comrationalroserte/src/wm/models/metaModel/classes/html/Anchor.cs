using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML anchor (&lt;a href="..."&gt;) of a body; its link leads to the page named by href.
	/// </summary>
	public class Anchor : LinkElement, IAnchor
	{
		/// <summary>
		/// The page that owns the anchor's body, or null when the anchor has no body.
		/// </summary>
		override public IPage Page
		{
			get
			{
				if (Parent == null)
				{
					return null;
				}
				return (IPage) Parent.Parent;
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

		public Anchor(IBody body)
		{
			Parent = body;
		}
	}
}
