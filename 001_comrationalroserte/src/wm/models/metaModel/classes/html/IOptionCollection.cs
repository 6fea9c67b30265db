/*
 * Collection of IOption items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface IOptionCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IOption nextElement();
		void resetIndex();
		void addElement(IOption element);
	}
}
