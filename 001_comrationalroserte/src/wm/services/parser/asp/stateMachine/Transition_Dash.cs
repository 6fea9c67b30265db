/*
 * Transition that fires for exactly one character, the hyphen '-'.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;

	public class Transition_Dash : ITransition {
		public virtual bool causesTransition(char ch) {
			if (ch == '-')
				return true;
			return false;
		}
	}
}
