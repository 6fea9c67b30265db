namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary>
	/// A page the browser receives: either written directly or built by a server page.
	/// </summary>
	public abstract class ClientPage : Page, IClientPage
	{
		/// <summary>
		/// True when a server page builds this page.
		/// </summary>
		virtual public bool BuiltPage
		{
			get
			{
				return m_buildingPage != null;
			}
		}

		/// <summary>
		/// The server page that builds this page, set by its build relation. That page also
		/// becomes the parent, so walks up the tree from a built page reach the server page.
		/// </summary>
		virtual public IServerPage BuildingPage
		{
			get
			{
				return m_buildingPage;
			}

			set
			{
				m_buildingPage = value;
				Parent = value;
			}
		}

		private IServerPage m_buildingPage = null;

		public ClientPage(System.String name) : base(name)
		{
		}
	}
}
