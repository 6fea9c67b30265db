/*
 * Wraps a Rose subsystem and adds child subsystems or modules by name. Both add methods first look
 * the name up in the matching collection and return a wrapper for the existing child rather than
 * adding a second child of that name.
 */
using com.rational.rose.rte.common.uml.interfaces;
namespace com.rational.rose.rte.common.uml.dublin
{
	public class DublinSubsystem : DublinItem, IRTESubsystem
	{
        private Interop.Rational.RationalRose.IRoseSubsystem RoseSubsystem
		{
            get { return (Interop.Rational.RationalRose.IRoseSubsystem) RoseElement; } 
		}

		internal DublinSubsystem(Interop.Rational.RationalRose.IRoseSubsystem subsystem)
			: base(subsystem)
		{
		}

		public virtual IRTESubsystem addSubsystem(string packageName)
		{
			// A nonzero FindFirst result counts as a match, and GetFirst then fetches that child
			// by name.
			if (RoseSubsystem.Subsystems.FindFirst(packageName) != 0)
			{
				return createSubsystem(RoseSubsystem.Subsystems.GetFirst(packageName));
			}
            
			return createSubsystem(RoseSubsystem.AddSubsystem(packageName));
		}
		
		public virtual IRTEComponent addModule(string componentName)
		{
			if (RoseSubsystem.Modules.FindFirst(componentName) != 0)
			{
				return createComponent(RoseSubsystem.Modules.GetFirst(componentName));
			}
			else
			{
				return createComponent(RoseSubsystem.AddModule(componentName));
			}
		}
	}
}
