using com.rational.rose.rte.common.uml.interfaces;
namespace com.rational.rose.rte.common.uml.dublin
{
	/// <summary>
	/// Holds the Rose path map for its lifetime; the map is stored as given and no member of this
	/// class reads it.
	/// </summary>
	public class DublinPathMap : IRTEPathMap
	{
		/// <summary>
		/// Construct a new path map object and assign a specified <code>IRosePathMap</code>.
		/// </summary>
		/// <param name="pathMap"> a initial map
		/// </param>
		internal DublinPathMap(Interop.Rational.RationalRose.IRosePathMap pathMap)
		{
			m_PathMap = pathMap;
		}
			
		/// <summary>
		/// <code>IRosePathMap</code> attribute field.
		/// </summary>
		private Interop.Rational.RationalRose.IRosePathMap m_PathMap;
	}
}
