namespace com.rational.rose.rte.common.models.storage
{
	/// <summary>
	/// Summary description for IStorageMarker.
	/// </summary>
	public interface IStorageMarker
	{
		/// <summary>
		/// Tells whether the same key may be stored more than once.
		/// </summary>
		bool duplicatesAllowed();
	}
}
