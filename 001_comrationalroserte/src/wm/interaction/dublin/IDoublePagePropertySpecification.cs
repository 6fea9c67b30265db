/*
 * Property specification exposing three read-only property containers: Attributes, Events and
 * RTEOptions.
 */
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public interface IDoublePagePropertySpecification : IPropertySpecification
	{
		IPropertyContainer Attributes
		{
			get;
		}

		IPropertyContainer Events
		{
			get;
		}

		IPropertyContainer RTEOptions
		{
			get;
		}
	}
}
