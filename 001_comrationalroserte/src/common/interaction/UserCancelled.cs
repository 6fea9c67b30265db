namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// 	<code>UserCancelled</code> is a 
	/// <see cref="IUserInteractionResultCode"/>.
	/// <code>UserCancelled</code> indicates that the dialog was
	/// cancelled by the user.
	/// </summary>
	public class UserCancelled : IUserInteractionResultCode
	{
		/// <summary>
		/// The value ResultStatus returns; callers may compare against this constant rather than
		/// test the type.
		/// </summary>
		public const string STATUS = "canceled";

		/// <summary>
		/// UserCancelled constructor.
		/// </summary>
		public UserCancelled() : base()
		{
		}

		/// <summary>
		/// Returns the result code status.
		/// </summary>
		public virtual string ResultStatus
		{
			get
			{
				return STATUS;
			}
		}
	}
}
