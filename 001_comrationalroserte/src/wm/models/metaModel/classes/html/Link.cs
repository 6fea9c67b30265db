using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// Link from a source page (supplier) to a target page (client). Target and TargetPage are
	/// the same value; the target stays null until the link is resolved.
	/// </summary>
	public class Link : Reference, ILink
	{
		public override bool TargetResolved
		{
			get
			{
				return m_client != null;
			}
		}

		virtual public System.String UnresolvedTarget
		{
			set
			{
				setUnresolvedTarget(value);
			}
		}

		virtual public IPage Target
		{
			get
			{
				return (IPage) m_client;
			}
		}

		virtual public IPage Source
		{
			get
			{
				return (IPage) m_supplier;
			}
		}

		virtual public IPage TargetPage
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

		virtual public IPage SourcePage
		{
			get
			{
				return (IPage) m_supplier;
			}
		}

		/// <summary>
		/// The source page becomes the parent.
		/// </summary>
		public Link(IPage source, IPage target)
		{
			m_supplier = source;
			m_client = target;
			Parent = source;
		}

		/// <summary>
		/// A link of a link element, from the element's page; the element becomes the parent.
		/// </summary>
		public Link(LinkElement owner)
		{
			m_supplier = owner.Page;
			Parent = owner;
		}
	}
}
