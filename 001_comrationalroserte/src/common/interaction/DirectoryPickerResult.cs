using System;

namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// 	<code>DirectoryPickerResult</code> is an implementation of 
	///     <code>IDirectoryPickerResult</code> which provides the results
	/// of a user's attempt to pick a <code>Directory</code>.
	/// </summary>
	public class DirectoryPickerResult : IDirectoryPickerResult
	{
		/// <summary>
		/// Null until set, either by the two-argument constructor or by the property setter.
		/// </summary>
		private string m_Directory;
		/// <summary>
		/// Compare ResultStatus against UserCompleted.STATUS or UserCancelled.STATUS to learn how
		/// the dialog ended.
		/// </summary>
		private IUserInteractionResultCode m_Result;

		/// <summary>
		/// <code>DirectoryPickerResult</code> constructor.
		/// </summary>
		public DirectoryPickerResult() : base()
		{
		}

		/// <summary>
		/// <code>DirectoryPickerResult</code> constructor that takes
		/// the parameters.
		/// </summary>
		/// <param name="directory">the directory that was picked.</param>
		/// <param name="resultCode">the resultCode.</param>
		public DirectoryPickerResult(String directory, IUserInteractionResultCode resultCode) 
		{
			// Stored as given, so a cancelled pick may carry a null or stale directory; check the
			// result code first.
			m_Directory = directory;
			m_Result = resultCode;
		}

		/// <summary>
		/// Returns the directory picked by the user.
		/// </summary>	
		public virtual String Directory
		{
			get
			{
				return m_Directory;
			}
			set
			{
				m_Directory = value;
			}
		}

		/// <summary>
		/// Returns the result code of the interact action.
		/// </summary>
		public virtual IUserInteractionResultCode ResultCode
		{
			get
			{
				return m_Result;
			}
			set
			{
				m_Result = value;
			}
		}
	}
}
