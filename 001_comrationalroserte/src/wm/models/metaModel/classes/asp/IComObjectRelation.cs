/*
 * Meta model relation exposing a read-only ICodeModelElementCollection from the parser services.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	public interface IComObjectRelation : IMetaModelRelation
	{
		ICodeModelElementCollection CodeModelElementCollection	
		{
			get;
		}	
	}
}
