/*
 * Declares the RemoveServerPage class in the commands namespace, with no members or behavior.
 */
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.commands
{
	public class RemoveServerPage
	{
	}
}
