/*
 * Server page exposing BuildRelation and BuiltPage, an IHtmlPage, and creating an IBuild from an
 * IClientPage through createBuildRelation.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IServerPage: IPage 
	{
		IBuild BuildRelation
		{
			get; 
		}

		IHtmlPage BuiltPage
		{
			get;
		}
		IBuild createBuildRelation(IClientPage clientPage);
		 
	}
}
