/*
 * HTML body element holding all anchors, the resolved anchors and all forms, with factories that
 * create an anchor or a form from token data or without it.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IBody : IHtmlElement
	{
		IAnchorCollection AllAnchors
		{
			get;
		}

		IAnchorCollection ResolvedAnchors
		{
			get;
		}

		 IFormCollection AllForms
		{
			get;
		}

		

		IAnchor createAnchor(ITokenData tokenData);
		IAnchor createAnchor();
	
      IForm createForm(ITokenData tokenData);
		IForm createForm();
	}
}
