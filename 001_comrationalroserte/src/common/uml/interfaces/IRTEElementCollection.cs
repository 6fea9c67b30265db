/*
 * Declares a collection of IRTEElement items with hasMoreElements/nextElement iteration,
 * resetIndex, append, add, bool-returning removal, a size and an Empty flag.
 */
namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Summary description for IRTEElementCollection.
	/// </summary>
	public interface IRTEElementCollection
	{
		bool Empty {get;}
		void append(IRTEElementCollection aCollection);
		bool hasMoreElements();
		IRTEElement nextElement();
		void resetIndex();
		void addElement(IRTEElement element);
		bool removeElement(IRTEElement item);
		int size();
	}
}
