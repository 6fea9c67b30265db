/*
 * Collection of IInput items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{	
	public interface IInputCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IInput nextElement();
		void resetIndex();
		void addElement(IInput element);
	}
}
