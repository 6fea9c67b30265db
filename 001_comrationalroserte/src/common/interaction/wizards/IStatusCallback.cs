namespace com.rational.rose.rte.common.interaction.wizards
{
	/// <summary>
	/// Summary description for IStatusCallback.
	/// </summary>
	public interface IStatusCallback
	{
		void update(int percentComplete);
		/// <summary>
		/// percentComplete is a percentage, so callers pass values from 0 to 100.
		/// </summary>
		void updateWithMessage(int percentComplete, string message);
		/// <summary>
		/// Workers should check this between units of work and stop early when it returns true.
		/// </summary>
		bool checkCancelled();
	}
}
