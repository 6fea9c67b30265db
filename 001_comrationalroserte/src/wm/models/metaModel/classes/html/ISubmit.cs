using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// Relation from a form to the page it submits to.
	/// </summary>
	public interface ISubmit : IMetaModelRelation
	{
		//The target Page, or null if not resolved
		IPage SubmitTarget
		{
			set;
			get;
		}

		
		//The source page representation
		IForm SubmitSource
		{
			get;
		}
		
	}
}
