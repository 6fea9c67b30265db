/*
 * Link element that redeclares Link, Resolved and createLink and adds constructExpression, which
 * returns an ItemExpression.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IAnchor : ILinkElement
	{
		ILink Link
		{
			get;
		}

		bool Resolved
		{
			get;    
		}

		ILink createLink(IPage target);
		ILink createLink();
		ItemExpression constructExpression();
	}
}
