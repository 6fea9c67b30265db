/*
 * Pairs two lists of model items by running an ordered list of compare functions, each turning an
 * item into a string key. For each function a fresh key map is built from the still-unmatched
 * first items, and second items with an equal key are paired and removed from both working lists,
 * so earlier functions take priority. Items left at the end become ItemsToAdd (first list) or
 * ItemsToDelete (second list).
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class Matcher
	{
		internal ArrayList m_CompareFunctions;
		
		public Matcher()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_CompareFunctions = new System.Collections.ArrayList(10);
		}
		internal virtual void  addCompareFunction(ICompareFunction compareFunction)
		{
			m_CompareFunctions.Add(compareFunction);
		}
		internal virtual void  addCompareFunctionAt(ICompareFunction compareFunction, int position)
		{
			m_CompareFunctions.Insert(position, compareFunction);
		}
		
		/// <summary>
		/// Adds nothing itself: it returns true when the first item of items1, or of items2 if
		/// items1 is empty, is not a page, virtual directory or function; two empty lists give
		/// false.
		/// </summary>
		private bool addIdenticalCompareFunction(ArrayList items1, ArrayList items2)
		{
			IMetaModelItem miTest = null;
			bool isFunctionAdded = false;
			if (items1.Count > 0)
			{
				miTest = (IMetaModelItem) items1[0];
			}
			else if (items2.Count > 0)
			{
				miTest = (IMetaModelItem) items2[0];
			}
			if (miTest != null && !(miTest is IPage) && !(miTest is IVirtualDirectory) && !(miTest is IFunction))
			{
				isFunctionAdded = true;
			}
			return isFunctionAdded;
		}
		
		public virtual MatchResult match(ArrayList items1, ArrayList items2)
		{
			// do not modify the input values
			System.Collections.ArrayList itemsToMatch1 = (System.Collections.ArrayList) items1.Clone();
			System.Collections.ArrayList itemsToMatch2 = (System.Collections.ArrayList) items2.Clone();
			MatchResult matchResult = new MatchResult();
			
			// The signature function goes after any functions the caller registered, so it only
			// sees items the others left unmatched.
			if (addIdenticalCompareFunction(items1, items2))
			{
				addCompareFunction(new CompareFunctionTokenDataSignature());
			}
			
			for (int iCompareFunction = 0; iCompareFunction < m_CompareFunctions.Count; iCompareFunction++)
			{
				ICompareFunction compareFunction = (ICompareFunction) m_CompareFunctions[iCompareFunction];
				Hashtable collections1 = new System.Collections.Hashtable();
				// create a map for the first items
				for (int i = 0; i < itemsToMatch1.Count; i++)
				{
					IMetaModelItem item1 = (IMetaModelItem) itemsToMatch1[i];
					if (item1 != null)
					{
						string key1 = compareFunction.getKey(item1);
						// Items whose key is empty are never put in the map, so this function
						// cannot match them.
						if (key1 != "")
						{
							// key is not empty
							if (collections1.ContainsKey(key1))
							{
								ArrayList collection = (ArrayList) collections1[key1];
								collection.Add(item1);
                            }
							else
							{
								System.Collections.ArrayList collection = new System.Collections.ArrayList(10);
								collection.Add(item1);
								SupportClass.PutElement(collections1, key1, collection);
							}
						}
					}
				}
				// now find match for the second items by the map
				for (int i = 0; i < itemsToMatch2.Count; i++)
				{
					IMetaModelItem item2 = (IMetaModelItem) itemsToMatch2[i];
					if (item2 != null)
					{
						string key2 = compareFunction.getKey(item2);
						if (collections1.ContainsKey(key2))
						{
							ArrayList collection = (ArrayList)collections1[key2];
							int count = collection.Count;
							if (count > 0)
							{
								IMetaModelItem item1 = (IMetaModelItem) collection[0];
								// Example: first-side keys a, a, b and second-side keys a, c; the
								// second a is recorded as ambiguous with the first a but still
								// matched to it, leaving the other a and b added and c deleted.
								if (count > 1)
								{
									// found more then one - ambiguous
									matchResult.addToAmbiguous(item1, item2);
								}
								// add to matchResult
								// remove items(suppose you found trre match for item)
								// remove it from list so it don't match again
								matchResult.addToMatched(item1, item2);
								SupportClass.VectorRemoveElement(itemsToMatch1, item1);
								itemsToMatch2.RemoveAt(i);
								collection.RemoveAt(0);
								// The next second item has shifted into slot i, so the index steps
								// back to avoid skipping it.
								i--;
                            }
                            else
							{
								// Every first item with this key was already consumed, so the item
								// is marked ambiguous with no source and stays in the list for
								// later functions or deletion.
								matchResult.addToAmbiguous(null, item2);
							}
						}
					}
				}
			}
			for (int i = 0; i < itemsToMatch1.Count; i++)
			{
				matchResult.addToAdded((IMetaModelItem) itemsToMatch1[i]);
			}
			for (int i = 0; i < itemsToMatch2.Count; i++)
			{
				matchResult.addToDeleted((IMetaModelItem) itemsToMatch2[i]);
			}
			return matchResult;
		}
	}
}
