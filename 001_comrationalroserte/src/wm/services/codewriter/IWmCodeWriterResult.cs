namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// The result passed through the code writers.
	/// </summary>
	public interface IWmCodeWriterResult
	{
	}
}
