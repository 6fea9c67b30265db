/*
 * Collection of IAspInclude items, with addElement to add them and hasMoreElements, nextElement
 * and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	public interface IAspIncludeCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IAspInclude nextElement();
		void resetIndex();
		void addElement(IAspInclude element);
	}
}
