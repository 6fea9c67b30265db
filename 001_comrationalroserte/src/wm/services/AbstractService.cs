namespace com.rational.rose.rte.wm.services
{
	
	/// <summary> AbstractService implementation used for inheritance. Provides a link to
	/// the singleton WebModelerFactory.
	/// 
	/// </summary>
	public abstract class AbstractService
	{
		/// <summary> WM Factory singleton reference used by all services</summary>
		protected internal WebModelerFactory m_WmFactory;
		
		/// <summary> Basic constructor pulls in a reference to the WebModelerFactory singleton
		/// </summary>
		/// <seealso cref="WebModelerFactory">
		/// </seealso>
		protected internal AbstractService()
		{
			// Each service takes the shared factory instance when it is built, and later calls
			// reach the facades through this field.
			m_WmFactory = WebModelerFactory.Instance;
		}
	}
}
