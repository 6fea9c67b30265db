/*
 * Base for handlers that yield several tokens from one match. The single-token handle, validate
 * and addToTokenTree throw IncorrectHandlerException, and the parser uses handleMultiple and
 * addMultipleToTokenTree instead.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser
{
	public abstract class AbstractMultipleHandler:AbstractHandler, IMultipleHandler
	{
		public AbstractMultipleHandler(IParserCallback parserCallback):base(parserCallback)
		{
		}
		public override ITokenData handle()
		{
			throw new com.rational.rose.rte.wm.services.parser.IncorrectHandlerException("");
		}
		public override void  validate(ITokenData tokenData)
		{
			throw new com.rational.rose.rte.wm.services.parser.IncorrectHandlerException("");
		}
		public override void  addToTokenTree(ITokenTree tokenTree, ITokenData tokenData)
		{
			throw new com.rational.rose.rte.wm.services.parser.IncorrectHandlerException("");
		}
		public virtual void  addMultipleToTokenTree(ITokenTree tokenTree, ITokenData[] tokenData)
		{
			for (int i = 0; i < tokenData.Length; i++)
			{
				// Calls the base insertion directly, bypassing this class's throwing override,
				// once per token in array order.
				base.addToTokenTree(tokenTree, tokenData[i]);
			}
		}
		public virtual ITokenData[] handleMultiple()
		{
			return null;
		}
	}
}
