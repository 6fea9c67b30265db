/*
 * Takes a status callback, a source and a target meta model, and returns one IWmMetaModel from
 * synchronize.
 */
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{	
	public interface IWmMetaModelSynchronizer
	{
		IWmMetaModel synchronize(IStatusCallback statusCallback, 
							IWmMetaModel source, 
							IWmMetaModel target);
	}
}
