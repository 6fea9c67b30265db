/*
 * Declares a list of code-model elements that can be read by index or by cursor, and that exposes
 * its backing storage as an untyped object.
 */
namespace com.rational.rose.rte.common.services.parser
{
	/// <summary>
	/// Summary description for ICodeModelElementCollection.
	/// </summary>
	public interface ICodeModelElementCollection
	{
		int Count
		{
			get;
		}
		object UnderlyingStorageUnit
		{
			get;
		}
		ICodeModelElement elementAt(int index);
		void addElement(ICodeModelElement element);
		bool hasMoreElements();
		ICodeModelElement nextElement();
		void resetIndex();
	}
}
