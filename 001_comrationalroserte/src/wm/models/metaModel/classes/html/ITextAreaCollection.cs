/*
 * Collection of ITextArea items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface ITextAreaCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		ITextArea nextElement();
		void resetIndex();
		void addElement(ITextArea element);
	}
}
