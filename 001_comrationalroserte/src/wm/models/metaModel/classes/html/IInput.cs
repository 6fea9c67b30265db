/*
 * HTML element whose one added member builds an ItemExpression.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IInput : IHtmlElement
	{
		ItemExpression constructExpression();	
	}
}
