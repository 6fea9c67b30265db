/*
 * Declares ExpressionConstructor, a public class with no fields or methods.
 */
namespace com.rational.rose.rte.wm.models.metaModel
{
	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
	public class ExpressionConstructor
	{
	}
}
