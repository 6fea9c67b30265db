/*
 * Holds a line and a column; getLineColumn fills both as 1-based values.
 */
namespace com.rational.rose.rte.common.fileSystem
{
	public class LineColumnPair
	{
		public int m_Line;
		public int m_Column;
		
		public LineColumnPair(int line, int column)
		{
			m_Line = line;
			m_Column = column;
		}
	}
}
