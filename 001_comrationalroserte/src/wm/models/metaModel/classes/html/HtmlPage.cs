using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML page: one head, one body and its JavaScript functions.
	/// </summary>
	public class HtmlPage : ClientPage, IHtmlPage
	{
		/// <summary>
		/// Children come in this order: base children (functions), head, body.
		/// </summary>
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				if (m_head != null)
				{
					returnedValue.addElement(m_head);
				}
				if (m_body != null)
				{
					returnedValue.addElement(m_body);
				}
				return returnedValue;
			}
		}

		private IBody m_body = null;
		private IHead m_head = null;

		public HtmlPage(System.String name) : base(name)
		{
		}

		public override IFunction createFunction(System.String name, IVisibility visibility, System.String returnType, ITokenData tokenData)
		{
			IFunction function = new JavaScriptFunction(this, name, visibility, returnType);
			function.TokenData = tokenData;
			m_functions.addElement(function);
			return function;
		}

		/// <summary>
		/// A page has a single body: when it already has one, that body is returned unchanged.
		/// </summary>
		public virtual IBody createBody(ITokenData tokenData)
		{
			if (m_body == null)
			{
				m_body = new Body(this);
				m_body.TokenData = tokenData;
			}
			return m_body;
		}

		public virtual IBody createBody()
		{
			return createBody(null);
		}

		/// <summary>
		/// A page has a single head: when it already has one, that head is returned unchanged.
		/// </summary>
		public virtual IHead createHead(ITokenData tokenData)
		{
			if (m_head == null)
			{
				m_head = new Head(this);
				m_head.TokenData = tokenData;
			}
			return m_head;
		}

		public virtual IHead createHead()
		{
			return createHead(null);
		}

		public virtual IBody getBody()
		{
			return m_body;
		}

		public virtual IHead getHead()
		{
			return m_head;
		}
	}
}
