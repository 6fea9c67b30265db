/*
 * HTML head element creating a title or a link from token data or without it, and returning its
 * title through getTitle.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;


namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IHead : IHtmlElement
	{
		ITitle createTitle(ITokenData tokenData);
		ITitle createTitle();

		ILink createLink(ITokenData tokenData);
		ILink createLink();

		ITitle getTitle();
	}
}
