namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// 	<code>UserCompleted</code> is a 
	/// <see cref="IUserInteractionResultCode"/>.
	/// <code>UserCompleted</code> indicates that the dialog completed
	/// normally.
	/// </summary>
	public class UserCompleted : IUserInteractionResultCode
	{
		/// <summary>
		/// The value ResultStatus returns; compare against this constant to recognise a normal
		/// finish.
		/// </summary>
		public const string STATUS = "completed";

		/// <summary>
		/// UserCompleted constructor.
		/// </summary>
		public UserCompleted() : base()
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
