/*
 * Exception type with only a parameterless constructor, which sets no message of its own.
 */
using System;
namespace com.rational.rose.rte.wm.commands
{
	public class NoValidSelectedItemsException : Exception
	{
		public NoValidSelectedItemsException()
		{
		}
	}
}
