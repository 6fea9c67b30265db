/*
 * Declares one step of the pipeline: it takes the IParseData that IParser produces and yields an
 * IMetaModel.
 */
using Meta = com.rational.rose.rte.common.models.metaModel;
using Parse = com.rational.rose.rte.common.services.parser;


namespace com.rational.rose.rte.common.services.metaModelConstruction.fromParseData
{
	/// <summary>
	/// Summary description for IMetaModelFromParseDataConstructor.
	/// </summary>
	public interface IMetaModelFromParseDataConstructor
	{
		Meta.IMetaModel construct(Parse.IParseData parseData);
	}
}
