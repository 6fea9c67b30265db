/*
 * An empty class with only a parameterless constructor.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class AbstractCompareFunction {
		public AbstractCompareFunction() {
		}
	}
}
