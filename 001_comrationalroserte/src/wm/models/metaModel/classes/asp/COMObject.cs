namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> Represents a COM object in Rose.</summary>
	public class COMObject : ServerSideObject
	{
		/// <summary>
		/// Records the page that owns this object.
		/// </summary>
		public COMObject(AspPage page)
		{
			m_ServerPage = page;
		}
	}
}
