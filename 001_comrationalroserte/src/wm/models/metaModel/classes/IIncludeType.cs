/*
 * Include kind exposing a single read-only IncludeKey string.
 */
namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IIncludeType
	{
		string IncludeKey
		{
			get;
		}
	}
}
