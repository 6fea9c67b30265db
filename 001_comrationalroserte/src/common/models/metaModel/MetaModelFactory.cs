/*
 * Declares a factory type whose only member is an empty constructor.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
    using com.rational.rose.rte.common.services;
	
	public class MetaModelFactory
	{
		public MetaModelFactory()
		{

		}

	
	}
}
