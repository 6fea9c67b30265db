/*
 * Visibility value given two ways, StereotypeString and CodeString, both read-only.
 */
namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IVisibility
	{
		string StereotypeString
		{
			get;
		}

		string CodeString
		{
			get;
		}
	}
}
