namespace com.rational.rose.rte.common.models.storage
{
	/// <summary>
	/// Summary description for IPositionalInfo.
	/// </summary>
	public interface IPositionalInfo
	{
		int DataEndOffset{get;set;}
		int DataStartOffset{get;set;}
		int TagEndOffset{get;set;}
		/// <summary>
		/// Offsets are character positions in the source file; tag offsets bound the whole tag and
		/// data offsets bound its content.
		/// </summary>
		int TagStartOffset{get;set;}
	}
}
