using System;
namespace com.rational.rose.rte.common.interaction.wizards
{
	
    /// <summary>The NullStatusCallback class implements IStatusCallback, but does nothing in all of it's methods</summary>
	public class NullStatusCallback:IStatusCallback
	{
        /// <summary>
        /// Returns one shared object; the type keeps no state, so sharing it between callers is
        /// harmless.
        /// </summary>
        public static IStatusCallback Instance
		{
            get
            {
                return m_Instance;
            }
			
		}
		
		private static NullStatusCallback m_Instance;
		/// <summary>
		/// Private so the static Instance is the only way to obtain one.
		/// </summary>
		private NullStatusCallback()
		{}
		
        /// <summary>Void function; does nothing in this implementation.</summary>
        /// <param name="percentComplete">The integer value to update the progress bar with.</param>
        /// <returns>void</returns>
		public virtual void  update(int percentComplete)
		{}

        /// <summary>Void function; does nothing in this implementation.</summary>
        /// <param name="percentComplete">The integer value to update the progress bar with.</param>
        /// <param name="message">The message to update the progress bar with.</param>
        /// <returns>void</returns>
		public virtual void  updateWithMessage(int percentComplete, System.String message)
		{}

        /// <summary>Always returns false in this implementation.</summary>
        /// <returns>boolean</returns>
		public virtual bool  checkCancelled()
		{
            return false;
        }
        /// <summary>
        /// The static constructor runs before the first access to Instance, so Instance is never
        /// null.
        /// </summary>
        static NullStatusCallback()
        {
            m_Instance = new com.rational.rose.rte.common.interaction.wizards.NullStatusCallback();
        }
	}
}
