/*
 * Builds an IWmMetaModel from parse data and a collection of virtual directories; the second
 * overload also takes an IStatusCallback alongside the same inputs.
 */
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData
{	
	public interface IWmMetaModelFromParseDataConstructor
	{
		IWmMetaModel construct(IParseData parseData, IVirtualDirectoryCollection virtualDirectoryCollection);

		IWmMetaModel construct(IParseData parseData,                                                             
							IVirtualDirectoryCollection virtualDirectoryCollection,
                            IStatusCallback statusCallback);
	}
}
