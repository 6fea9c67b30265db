namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary> An abstract class that serves as a template for the other server side
	/// object items in the web modeler addin object model.  This class is made up of members
	/// and methods everything would have in common; and, each extending class fills them in with
	/// custom behavior.
	/// </summary>
	public abstract class ServerSideObject
	{
		/// <summary>
		/// The owning server page, set by the subclass constructor.
		/// </summary>
		virtual public ServerPage ServerPage
		{
			get
			{
				return m_ServerPage;
			}
			
		}
		protected internal ServerPage m_ServerPage;
		
		protected ServerSideObject()
		{
		}
	}
}
