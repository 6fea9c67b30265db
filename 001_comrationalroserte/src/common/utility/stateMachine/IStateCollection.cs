namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// Summary description for IStateCollection.
	/// </summary>
	public interface IStateCollection
	{
		bool hasMoreElements();
		IState nextElement();
		/// <summary>
		/// Rewind the cursor before iterating again.
		/// </summary>
		void resetIndex();
	}
}
