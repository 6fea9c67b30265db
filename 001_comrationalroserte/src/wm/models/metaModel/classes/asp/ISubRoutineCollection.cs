/*
 * Collection of ISubRoutine items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{	
	public interface ISubRoutineCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		ISubRoutine nextElement();
		void resetIndex();
		void addElement(ISubRoutine element);
	}
}
