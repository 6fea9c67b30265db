/*
 * HTML form holding inputs, selects and text areas, each with a factory taking token data or none,
 * plus a submit relation created toward a page and constructExpression.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;


namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IForm : IHtmlElement
	{
		IInputCollection AllInputs
		{
			  get;
		}

		ISelectCollection AllSelects
		{
			get;
		}

		ITextAreaCollection AllTextAreas
		{
			get;
		}

		IInput createInput(ITokenData tokenData);
		IInput createInput();

		ISelect createSelect(ITokenData tokenData);
		ISelect createSelect();

		ITextArea createTextArea(ITokenData tokenData);
		ITextArea createTextArea();

		ISubmit createSubmit(IPage page);
		ISubmit getSubmit();
		ItemExpression constructExpression();


	}
}
