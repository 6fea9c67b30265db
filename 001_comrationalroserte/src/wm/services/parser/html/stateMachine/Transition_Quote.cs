/*
 * Transition condition that fires only on a double quote character and on no other input.
 */
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class Transition_Quote : ITransition
	{
		public virtual bool causesTransition (char ch)
		{
			if (ch == '\"')
				return true;
			return false;
		}
	}
}
