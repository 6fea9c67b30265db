/*
 * HTML element carrying a read-write TitleString.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface ITitle : IHtmlElement
	{
		string TitleString
		{
			get;
			set;
		}
		
	}
}
