/*
 * Stores code model elements by storage key in two kinds: unique keys, which may hold one element
 * each, and non-unique keys, which group any number of elements. Every added element is also
 * appended to one ordered list, which backs AllNodes and Count. Lookups search the key lists
 * linearly with IndexOf. The find methods filter a non-unique group by a token key and value pair
 * taken from each element's token data.
 */
using System;
using System.Collections;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.common.services.parser {

  /** @roseuid 3DB82BB50249 */
  public class TokenTree : ITokenTree {
    /// <summary>
    /// Parallel to m_UniqueNodeCodeModelElements: the key at index i belongs to the element at
    /// index i.
    /// </summary>
    private ArrayList m_UniqueNodeKeys;
    private ArrayList m_UniqueNodeCodeModelElements;

    /// <summary>
    /// Parallel to m_NonUniqueNodeValueVector, whose entry at the same index is the ArrayList of
    /// elements sharing that key.
    /// </summary>
    private ArrayList m_NonUniqueNodeKeys;
    private ArrayList m_NonUniqueNodeValueVector;

    /// <summary>
    /// Holds the elements from both add methods in arrival order; m_Count tracks its length.
    /// </summary>
    private ArrayList m_OrderedNodes;
    private int m_Count = 0;

    /** @roseuid 3DB82BB50038 */
    public TokenTree() {
      m_UniqueNodeKeys = new ArrayList(10);
      m_UniqueNodeCodeModelElements = new ArrayList(10);
      m_NonUniqueNodeKeys = new ArrayList(10);
      m_NonUniqueNodeValueVector = new ArrayList(10);
      m_OrderedNodes = new ArrayList(10);
    }

    /** @roseuid 3DD4BE1E03B7 */
    public virtual ICodeModelElementCollection AllNodes {
      get {
        return new CodeModelElementCollection(m_OrderedNodes);
      }
    }

    /** @roseuid 3DD5B551010C */
    public virtual ICodeModelElementCollection AllNonUniqueNodes {
      get {
        // Groups are visited in the order their keys first appeared, so the result is grouped by
        // key rather than in arrival order: adding x1, y1, x2 makes AllNodes x1, y1, x2, but here
        // group x (x1, x2) is visited before group y.
        ArrayList nonUniqueNodes = new ArrayList(10);
        for (int nCounter = 0;nCounter < m_NonUniqueNodeValueVector.Count;nCounter++) {
          ArrayList vector = (ArrayList) m_NonUniqueNodeValueVector[nCounter];
          Utilities.vectorCopyInto(vector, nonUniqueNodes);
        }
        return new CodeModelElementCollection(nonUniqueNodes);
      }
    }

    /** @roseuid 3DD5B5530228 */
    public virtual ICodeModelElementCollection AllUniqueNodes {
      get {
        return new CodeModelElementCollection(m_UniqueNodeCodeModelElements);
      }
    }

    /** @roseuid 3DD4ACFB00F5 */
    public virtual int Count {
      get {
        return m_Count;
      }
    }

    /** @roseuid 3DBC686101AE */
    public virtual void addNonUniqueNode(ICodeModelElement element) {
      String storageKey = element.StorageKey;
      ArrayList list = null;
      
      // Adding elements keyed x, x, then y leaves keys [x, y] and groups [[x1, x2], [y1]]: a known
      // key appends to its group, and a new key opens a new group.
      int keyLocation = m_NonUniqueNodeKeys.IndexOf(storageKey);
      if (keyLocation >= 0) {
        list = (ArrayList)m_NonUniqueNodeValueVector[keyLocation];
        list.Add(element);
      } 
      else {
        m_NonUniqueNodeKeys.Add(storageKey);
        list = new ArrayList(10);
        list.Add(element);
        m_NonUniqueNodeValueVector.Add(list);
      }

      m_OrderedNodes.Add(element);
      m_Count++;
    }

    /** @roseuid 3DBC687C031F */
    public virtual void addUniqueNode(ICodeModelElement element) {
      String storageKey = element.StorageKey;

      // Throws DuplicateStorageException on a repeated key before anything is stored, so the
      // ordered list and the count stay unchanged. Only the unique key set is checked, so a key
      // already used by non-unique nodes is accepted.
      if (m_UniqueNodeKeys.Contains(storageKey)) {
        throw new DuplicateStorageException("Attempting to store an element which does not allow duplicates.");
      }
      else {
        m_UniqueNodeKeys.Add(storageKey);
        m_UniqueNodeCodeModelElements.Add(element);
      }
      m_OrderedNodes.Add(element);
      m_Count++;
    }

    /** @roseuid 3DBC6A450151 */
    public virtual bool existsInTree(String storageKey) {
      // True if the key is in either set, without saying which.
      if (m_UniqueNodeKeys.Contains(storageKey)) {
        return true;
      }
      else if (m_NonUniqueNodeKeys.Contains(storageKey)) {
        return true;
      }
      return false;
    }

    /** @roseuid 3DBC6A4C026D */
    public virtual ICodeModelElementCollection getNonUniqueNodes(String storageKey) {
      int keyLocation = m_NonUniqueNodeKeys.IndexOf(storageKey);
      if (keyLocation >= 0) {
        return new CodeModelElementCollection((ArrayList)m_NonUniqueNodeValueVector[keyLocation]);
      }
      // A missing key yields an empty collection, not null.
      return new CodeModelElementCollection(new ArrayList(10));
    }

    /** @roseuid 3DBC6A5B007D */
    public virtual ICodeModelElement getUniqueNode(String storageKey) {
      int i = m_UniqueNodeKeys.IndexOf(storageKey);
      if (i >= 0) {
        Object element = m_UniqueNodeCodeModelElements[i];
        return (ICodeModelElement)element;
      }
      // Null when the key was never added as unique.
      return null;
    }

    /** @roseuid 3DBC6A960041 */
    public virtual ICodeModelElement findUniqueNodeInANonUniqueNodeCollection(String storageKey, String tokenKey, String tokenValue) {
      ICodeModelElementCollection cmeCollection = this.getNonUniqueNodes(storageKey);
      // Returns the first group member, in the order added, whose token data maps tokenKey to
      // exactly tokenValue (ordinal String.Equals); null if nothing matches or the key is unknown.
      while (cmeCollection.hasMoreElements()) {
        ICodeModelElement cme = cmeCollection.nextElement();
        ITokenData td = cme.TokenData;
        if (td.containsKey(tokenKey)) {
          String foundValue = td.getValueByKey(tokenKey);
          if (foundValue.Equals(tokenValue)) {
            return cme;
          }
        }
      }
      return null;
    }

    /** @roseuid 3DC0CFA703D4 */
    public virtual ICodeModelElementCollection findNonUniqueNodeInANonUniqueNodeCollection(String storageKey, String tokenKey, String tokenValue) {
      ArrayList list = new ArrayList(10);
      ICodeModelElementCollection cmeCollection = this.getNonUniqueNodes(storageKey);
      while (cmeCollection.hasMoreElements()) {
        ICodeModelElement cme = cmeCollection.nextElement();
        ITokenData td = cme.TokenData;
        if (td.containsKey(tokenKey)) {
          String foundValue = td.getValueByKey(tokenKey);
          if (foundValue.Equals(tokenValue)) {
            list.Add(cme);
          }
        }
      }
      // Unlike getNonUniqueNodes, no match gives null rather than an empty collection, so callers
      // must test for null.
      if (list.Count > 0) {
        ICodeModelElementCollection returnCollection = new CodeModelElementCollection(list);
        return returnCollection;
      }
      else {
        return null;
      }
    }
  }
}
