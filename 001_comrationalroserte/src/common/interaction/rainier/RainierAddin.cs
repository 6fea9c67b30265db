using System;
namespace com.rational.rose.rte.common.interaction.rainier
{
    /// <summary>
    /// This class provides a default implementation for all Rational Rose
    /// Addins required functionality.  It is provided in the RTECommonInterface
    /// for convenience, and to provide consistent behavior for the Rose/Rainier
    /// Integration wizards.
    /// 
    /// This class should not be used for wizards that will be invoked from
    /// the "stand-alone" GenerateCode application.  If your wizard is targeted
    /// for stand-alone use, you need to provide your own implementation that does
    /// not have a dependency on Rational Rose.
    /// 
    /// </summary>
	public abstract class RainierAddin
	{
        public RainierAddin()
		{
		}
		
        /// <summary>
        /// Only declared here; subclasses are expected to assign it.
        /// </summary>
        protected internal ControlCenter m_ControlCenter = null;
        /// <summary>
        /// true if the initialize method has been called, otherwise false
        /// </summary>
		protected internal bool m_IsInitialized = false;
        /// <summary>
        /// The return value of Advise(this)
        /// </summary>
		protected internal int m_ConnectionCookie = 0;
		
        /// <summary>
        /// Clears the connection cookie of the connection point this
        /// object has attached to.
        /// </summary>
        /// <returns>void</returns>
		public virtual void  StopListening()
		{
            // Zero means no connection is held, so calling this twice is harmless.
            if (m_ConnectionCookie != 0)
            {
                m_ConnectionCookie = 0;
            }
		}
		
        /// <summary>
        /// Runs on the finalizer thread at an unpredictable time, so nothing should depend on when
        /// the flag below is reset.
        /// </summary>
        ~RainierAddin()
        {
            m_IsInitialized = false;

            // Writes to standard output, which a host without a console may not show. Not while
            // the process exits: the console's stream may already be finalized then (seen under
            // Mono, where the write threw and ended the process).
            if (!Environment.HasShutdownStarted)
            {
                System.Console.Out.WriteLine("Finalize called.");
            }
        }
	}
}
