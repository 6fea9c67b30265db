/*
 * Resolves links in an IWmMetaModel; the second overload adds a forceResolve flag.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel
{
	public interface IWmMetaModelResolver
	{
		void resolveLinks(IWmMetaModel metaModel);
		void resolveLinks(IWmMetaModel metaModel, bool forceResolve);
	}
}
