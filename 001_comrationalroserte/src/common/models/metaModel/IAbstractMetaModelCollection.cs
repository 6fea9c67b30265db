/*
 * Declares the base contract for meta-model collections. Iteration runs through hasMoreElements
 * and nextMetaModelItem, and Index exposes the current position. The collection also supports
 * append, removal by index or by item, a size, and views as an ArrayList or as an
 * IMetaModelItemCollection.
 */
using System;
using System.Collections;

namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IAbstractMetaModelCollection.
	/// </summary>
	public interface IAbstractMetaModelCollection
	{
		bool Empty{get;}
		int Index{get;}
		void append(IAbstractMetaModelCollection collection);
		void removeElementAt(int index);
		bool hasMoreElements();
		IMetaModelItem nextMetaModelItem();
		bool removeElement(object item);
		int size();
		ArrayList asVector();
		IMetaModelItemCollection asMetaModelItemCollection();
	}
}
