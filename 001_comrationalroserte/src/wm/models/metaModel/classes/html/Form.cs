using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML form of a body with its inputs, selects and text areas, and the submit relation to
	/// the page named by its action.
	/// </summary>
	public class Form : HtmlElement, IForm
	{
		virtual public IInputCollection AllInputs
		{
			get
			{
				m_inputs.resetIndex();
				return m_inputs;
			}
		}

		virtual public ISelectCollection AllSelects
		{
			get
			{
				m_selects.resetIndex();
				return m_selects;
			}
		}

		virtual public ITextAreaCollection AllTextAreas
		{
			get
			{
				m_textAreas.resetIndex();
				return m_textAreas;
			}
		}

		/// <summary>
		/// Children come in this order: inputs, selects, text areas, submit.
		/// </summary>
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				returnedValue.append(AllInputs);
				returnedValue.append(AllSelects);
				returnedValue.append(AllTextAreas);
				if (m_submit != null)
				{
					returnedValue.addElement(m_submit);
				}
				return returnedValue;
			}
		}

		private IInputCollection m_inputs = new InputCollection();
		private ISelectCollection m_selects = new SelectCollection();
		private ITextAreaCollection m_textAreas = new TextAreaCollection();
		private ISubmit m_submit = null;

		/// <summary>
		/// The body becomes the parent; it may be null for a form made on its own.
		/// </summary>
		public Form(Body parent)
		{
			Parent = parent;
		}

		public virtual IInput createInput(ITokenData tokenData)
		{
			IInput input = new Input(this);
			input.TokenData = tokenData;
			m_inputs.addElement(input);
			return input;
		}

		public virtual IInput createInput()
		{
			return createInput(null);
		}

		public virtual ISelect createSelect(ITokenData tokenData)
		{
			ISelect select = new Select(this);
			select.TokenData = tokenData;
			m_selects.addElement(select);
			return select;
		}

		public virtual ISelect createSelect()
		{
			return createSelect(null);
		}

		public virtual ITextArea createTextArea(ITokenData tokenData)
		{
			ITextArea textArea = new TextArea(this);
			textArea.TokenData = tokenData;
			m_textAreas.addElement(textArea);
			return textArea;
		}

		public virtual ITextArea createTextArea()
		{
			return createTextArea(null);
		}

		/// <summary>
		/// Only one submit is kept; a second call replaces the first.
		/// </summary>
		public virtual ISubmit createSubmit(IPage page)
		{
			m_submit = new Submit(this, page);
			return m_submit;
		}

		public virtual ISubmit getSubmit()
		{
			return m_submit;
		}
	}
}
