using System.Collections;
using System.Runtime.InteropServices;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	/// <summary>
	/// Holds COM objects handed out through proxies so that one sweep can release them all
	/// together.
	/// </summary>
	public class COMGarbageCollector:IGarbageCollector
	{
        /// <summary> An ArrayList to store all of the COM objects that
        /// have been requested through the Proxy Objects.
        /// </summary>
        private ArrayList m_CollectedObjects;

        public virtual int Count
        {
            get { return this.m_CollectedObjects.Count; }
        }
		
		/// <summary> COMGarbageCollector's Constructor.  This
		/// constructor initializes the instance members.
		/// 
		/// </summary>
		public COMGarbageCollector(WebModelerFactory factory)
		{
			/* Make sure Collector can hold all the
			objects needed in one round of exporting.
			*/
			m_CollectedObjects = new ArrayList(1000);
		}
		
		/// <summary> Method for adding a COM object to the Garbage Collector.
		/// 
		/// </summary>
		/// <param name="o">The COM object to be added
		/// 
		/// </param>
		public virtual void  add(object o)
		{
			m_CollectedObjects.Add(o);
		}
		
		/// <summary> This method will release all of the COM objects
		/// that have been requested through the Proxy
		/// objects.
		/// 
		/// </summary>
		public virtual void  sweep()
		{
			// Null entries and objects that are not COM objects are skipped. The list is not cleared,
			// so Count still counts released objects after a sweep.
			for (int i = 0; i < m_CollectedObjects.Count; i++)
			{
				object obj = (object) m_CollectedObjects[i];
				if (obj != null && Marshal.IsComObject(obj))
				{
					int count = 1;
					while (count > 0)
					{
						// ReleaseComObject returns the remaining count. Looping to zero drops
						// every reference the runtime wrapper holds, which leaves the wrapper
						// unusable for any other holder.
						count = Marshal.ReleaseComObject(obj);
					}
				}
			}
			/* twice is better than once. */
			System.GC.Collect();
			System.GC.Collect();
		}
	}
}
