/*
 * Collection of ITaglib items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{	
	public interface ITaglibCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		ITaglib nextElement();
		void resetIndex();
		void addElement(ITaglib element);
	}
}
