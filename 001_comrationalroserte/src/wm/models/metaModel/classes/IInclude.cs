/*
 * Link element that also carries a settable IIncludeType.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IInclude : ILinkElement
	{
		IIncludeType IncludeType
		{
			get;
			set;
		}	
	}
}
