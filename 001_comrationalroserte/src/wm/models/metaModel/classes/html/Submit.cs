using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// Relation from a form (supplier and parent) to the page it submits to (client).
	/// </summary>
	public class Submit : MetaModelRelation, ISubmit
	{
		virtual public IPage SubmitTarget
		{
			get
			{
				return (IPage) m_client;
			}

			set
			{
				m_client = value;
			}
		}

		virtual public IForm SubmitSource
		{
			get
			{
				return (IForm) m_supplier;
			}
		}

		public Submit(IForm source, IPage target)
		{
			m_supplier = source;
			m_client = target;
			Parent = source;
		}
	}
}
