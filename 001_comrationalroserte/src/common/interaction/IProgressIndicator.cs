/*
 * Declares a progress display with write-only tick count, title and text settings, plus show,
 * hide, close, tick and cancel polling.
 */
namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Summary description for IProgressIndicator.
	/// </summary>
	public interface IProgressIndicator
	{
		int TickCount{set;}
		string Title{set;}
		string OriginalTickDisplay{set;}
		string PermanentDisplay{set;}
		bool checkCancel();
		void close();
		void hide();
		void show();
		void tick(string textToDisplay);
	}
}
