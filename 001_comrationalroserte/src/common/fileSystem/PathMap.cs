/*
 * Pairs an alias with a physical location. The constructor sets both, and after that they can only
 * be read, through the Alias and PhysicalLocation properties.
 */
namespace com.rational.rose.rte.common.fileSystem
{
	
	using System;
	
	public class PathMap
	{
		virtual public string Alias
		{
			get
			{
				return m_Alias;
			}
		}
		virtual public string PhysicalLocation
		{
			get
			{
				return m_PhysicalLocation;
			}
		}
		private System.String m_Alias;
		private System.String m_PhysicalLocation;
		
		/*******************constructor***************/
		
		public PathMap(System.String alias, System.String physicalLocation)
		{
			m_Alias = alias;
			m_PhysicalLocation = physicalLocation;
		}
	}
}
