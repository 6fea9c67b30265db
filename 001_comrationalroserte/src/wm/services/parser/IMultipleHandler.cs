using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.services.parser
{
	/// <summary>
	/// For handlers that produce several tokens from one input; the array passed to
	/// addMultipleToTokenTree is the one handleMultiple returns.
	/// </summary>
	public interface IMultipleHandler
	{
		/// <summary>
		/// A callback to this handler for the handler to add its own tokens (C# syntax)
		/// </summary>
		void addMultipleToTokenTree(ITokenTree tokenTree, ITokenData[] tokenData);

		/// <summary>
		/// Method to determine whether this returns multiple tokens given one input.
		/// </summary>
		ITokenData[] handleMultiple();
	}
}
