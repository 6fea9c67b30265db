using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.common.models.storage
{
	/// <summary>
	/// Summary description for ITokenData.
	/// </summary>
	public interface ITokenData : IPropertyContainer
	{
		int EndTagOffset
		{
			get;set;
		}
		LineColumnPair EndTagLineColumn
		{
			get;set;
		}
		int StartTagOffset
		{
			get;set;
		}
		LineColumnPair StartTagLineColumn
		{
			get;set;
		}
		/// <summary>
		/// Identifies the token, including where it sits in the file.
		/// </summary>
		string UniqueID
		{
			get;
		}
		/// <summary>
		/// Identity without position, so the same token still matches after it moves within a file.
		/// </summary>
		string UniqueWithoutPosition
		{
			get;
		}
		IPositionalInfo PositionalInfo
		{
			get;
		}
		/// <summary>
		/// Returns a copy that can be changed without affecting this token.
		/// </summary>
		object deepClone();
	}
}
