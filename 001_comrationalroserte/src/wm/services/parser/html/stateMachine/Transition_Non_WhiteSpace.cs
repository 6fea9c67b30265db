/*
 * Fires on any character that CharacterConstants.isWhiteSpace rejects, the exact complement of
 * Transition_WhiteSpace.
 */
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class Transition_Non_WhiteSpace : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (!CharacterConstants.isWhiteSpace(ch))
				return true;
			return false;
		}
	}
}
