/*
 * Page that is also a meta model element, adding a read-only BuiltPage flag.
 */
using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IClientPage : IPage, IMetaModelElement
	{
		bool BuiltPage
		{
			get;
		}
	}
}
