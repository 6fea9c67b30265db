using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	/// <summary>
	/// Realize relation from a web component to the page it realizes (the client).
	/// </summary>
	public interface IWmRealizeRelation : IRealizeRelation
	{
	}
}
