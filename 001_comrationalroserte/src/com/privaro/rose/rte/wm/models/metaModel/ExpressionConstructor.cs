namespace com.privaro.rose.rte.wm.models.metaModel
{
	using IMetaModelItem = com.privaro.rose.rte.common.models.metaModel.IMetaModelItem;
	using Token = com.privaro.rose.rte.common.models.storage.Token;
	using ITokenData = com.privaro.rose.rte.common.models.storage.ITokenData;
	/// <summary>
	/// Holds no members; its using directives give access to item and token types.
	/// </summary>
	public class ExpressionConstructor
	{
	}
}
