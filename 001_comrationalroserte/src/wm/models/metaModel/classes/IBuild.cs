/*
 * Meta model item whose only member, BuiltPage, returns an IClientPage.
 */
using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IBuild: IMetaModelItem
	{
		IClientPage BuiltPage
		{
			get;
		}		 
	}
}
