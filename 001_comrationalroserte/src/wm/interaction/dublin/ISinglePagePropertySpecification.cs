/*
 * Property specification with a settable Attributes container and a read-only RTEOptions
 * container, and no Events.
 */
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public interface ISinglePagePropertySpecification : IPropertySpecification
	{
		IPropertyContainer Attributes
		{
			get;
			set;
		}

		IPropertyContainer RTEOptions
		{
			get;
		}		
	}
}
