/*
 * Collection of IRedirect items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	public interface IRedirectCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IRedirect nextElement();
		void resetIndex();
		void addElement(IRedirect element);

	}
}
