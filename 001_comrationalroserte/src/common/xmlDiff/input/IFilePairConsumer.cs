namespace com.rational.rose.rte.common.xmlDiff.input
{
	/// <summary>
	/// Summary description for IFilePairConsumer.
	/// </summary>
	public interface IFilePairConsumer
	{
		/// <summary>
		/// Called for each file pair in turn.
		/// </summary>
		void consumeFilePair(IFilePair filePair);
	}
}
