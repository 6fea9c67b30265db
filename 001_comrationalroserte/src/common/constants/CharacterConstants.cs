/*
 * Names common control and separator characters, and tests whether a character is one of four of
 * them.
 */
namespace com.rational.rose.rte.common.constants
{
	public class CharacterConstants
	{
		public const char NEW_LINE				= '\n';
		public const char RETURN				= '\r';
		public const char TAB					= '\t';
		public const char SPACE					= ' ';
		public const char BACKSLASH				= '\\';
		public const char FORWARDSLASH			= '/';

		/// <summary>
		/// Only space, tab, newline and carriage return count; form feed and other Unicode spaces
		/// give false.
		/// </summary>
		public static bool isWhiteSpace(char ch)
		{
			if( (ch == SPACE) ||
				(ch == TAB) ||
				(ch == NEW_LINE) ||
				(ch == RETURN) )
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
