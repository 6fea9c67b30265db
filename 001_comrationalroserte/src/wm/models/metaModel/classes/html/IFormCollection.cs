/*
 * Collection of IForm items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{	
	public interface IFormCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IForm nextElement();
		void resetIndex();
		void addElement(IForm element);
	}
}
