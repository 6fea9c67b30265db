using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML select of a form with its options. Its parent is the form.
	/// </summary>
	public class Select : HtmlElement, ISelect
	{
		virtual public IOptionCollection AllOptions
		{
			get
			{
				m_options.resetIndex();
				return m_options;
			}
		}

		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				// Options come after the base children. Reading AllOptions resets the option
				// cursor, and the append leaves it at the end.
				returnedValue.append(AllOptions);
				return returnedValue;
			}
		}

		private IOptionCollection m_options = new OptionCollection();

		public Select(IForm form)
		{
			Parent = form;
		}

		public virtual IOption createOption(ITokenData tokenData)
		{
			// Token data is set before the option joins the collection. createOption() passes
			// null.
			IOption option = new Option(this);
			option.TokenData = tokenData;
			m_options.addElement(option);
			return option;
		}

		public virtual IOption createOption()
		{
			return createOption(null);
		}
	}
}
