using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser
{
	/// <summary>
	/// The web modeler's parser: parses HTML, ASP and JSP files into parse data.
	/// </summary>
	public interface IWmParser : IParser
	{
	}
}
