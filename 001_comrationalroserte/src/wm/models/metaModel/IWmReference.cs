using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;

namespace com.rational.rose.rte.wm.models.metaModel
{
	/// <summary>
	/// Relation from a source page to a target page; the target can be set after creation and stays
	/// null until resolved.
	/// </summary>
	public interface IWmReference : IMetaModelRelation, IMetaModelItem
	{
		//Property Indicating if target is resolved or not
		bool TargetResolved
		{
			get;
		}

		//The target Page, or null if not resolved
		IPage TargetPage
		{
			set;
			get;
		}

		//The source page representation
		IPage SourcePage
		{
			get;
		}
	}
}
