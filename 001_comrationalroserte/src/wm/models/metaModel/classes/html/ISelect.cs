/*
 * HTML select element holding its options and creating new ones from token data or without it.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface ISelect : IHtmlElement
	{
		IOptionCollection AllOptions
		{
			get;
		}

		IOption createOption(ITokenData tokenData);
		IOption createOption();
	
	}
}
