/*
 * Collection of IJavaScriptFunction items, with addElement to add them and hasMoreElements,
 * nextElement and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{	
	public interface IJavaScriptFunctionCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IJavaScriptFunction nextElement();
		void resetIndex();
		void addElement(IJavaScriptFunction element);
	}
}
