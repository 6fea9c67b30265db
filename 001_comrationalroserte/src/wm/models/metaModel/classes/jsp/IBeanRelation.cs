using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{
	/// <summary>
	/// Relation from a JSP page to a bean it uses (&lt;jsp:useBean ... /&gt;).
	/// </summary>
	public interface IBeanRelation : IMetaModelRelation
	{
	}
}
