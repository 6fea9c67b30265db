/*
 * Client page with HTML body and head parts, each created from token data or without it and read
 * back through getBody and getHead.
 */
using com.rational.rose.rte.wm.models.metaModel.classes;	
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{	
	public interface IHtmlPage : IClientPage
	{
		IBody createBody(ITokenData tokenData);
		IBody createBody();

		IHead createHead(ITokenData tokenData);
		IHead createHead();

		IBody getBody();
		IHead getHead();
	}
}
