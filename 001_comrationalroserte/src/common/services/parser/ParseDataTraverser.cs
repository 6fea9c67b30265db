/*
 * Exposes parsed source data as a tree of IXmlNode objects for an IXmlTraverser walk. RootNodes
 * reads each file system element from the held IParseData, fetches that element's token tree, and
 * wraps both in an XmlNode whose children are one XmlNode per token tree node. The tree is two
 * levels deep: file roots that carry no token data, and leaf nodes that carry each code model
 * element's token data. The nodes are rebuilt on every read of RootNodes.
 */
using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;

namespace com.rational.rose.rte.common.services.parser {

  /** Fires off a walk of the ParseData tree. */
  /** @roseuid 3DD998E3004F */
  public class ParseDataTraverser : IXmlTraverser {

    private IParseData m_ParseData = null;

    /// <summary>
    /// Adapter node; the root and leaf forms differ only in which constructor built them.
    /// </summary>
    internal class XmlNode : IXmlNode {
      private ParseDataTraverser enclosingInstance;
      private bool m_Visited = false;
      private String m_Name;
      private Object m_Identity;
      private ITokenData m_TokenData = null;
      private IXmlNode m_Parent = null;
      private IXmlNode[] m_Children = null;

      private void InitBlock(ParseDataTraverser enclosingInstance) {
        this.enclosingInstance = enclosingInstance;
      }

      public ParseDataTraverser Enclosing_Instance {
        get {
          return enclosingInstance;
        }
      }

      /** @roseuid 3DBFA5160055 */
      public XmlNode(ParseDataTraverser enclosingInstance, IFileSystemElement fse, ITokenTree tokenTree) {
        InitBlock(enclosingInstance);
        m_Name = fse.Name;
        m_Identity = fse;
        // AllNodes is built over the token tree's insertion-ordered list, so the children keep the
        // order in which elements were added.
        ICodeModelElementCollection cmeCollection = tokenTree.AllNodes;
        int numChildren = cmeCollection.Count;
        m_Children = new XmlNode[numChildren];
        for (int nCounter = 0; nCounter < numChildren; nCounter++) {
          m_Children[nCounter] = new XmlNode(Enclosing_Instance, cmeCollection.nextElement());
        }
      }

      /// <summary>
      /// Leaf form: the name comes from the storage key and m_Children is left null, so XmlChildren
      /// on a leaf returns null rather than an empty array.
      /// </summary>
      private XmlNode(ParseDataTraverser enclosingInstance, ICodeModelElement cme) {
        InitBlock(enclosingInstance);
        m_Name = cme.StorageKey;
        m_TokenData = cme.TokenData;
        m_Identity = cme;
      }

      /** @roseuid 3DBFA51601D3 */
      public virtual Object Identity {
        get {
          return m_Identity;
        }
      }

      /** @roseuid 3DBFA5160145 */
      public virtual System.String XmlName {
        get {
          return m_Name;
        }
      }

      /** @roseuid 3DBFA51601AD */
      public virtual ITokenData TokenData {
        get {
          return m_TokenData;
        }
      } 

      public virtual bool displayPositionalInfo() {
        return true;
      }

      /** @roseuid 3DBFA516022B */
      public virtual IXmlNode XmlParent {
        get {
          return m_Parent;
        }
      }

      /** @roseuid 3DBFA5160259 */
      public virtual IXmlNode[] XmlChildren {
        get {
          return m_Children;
        }
      }

      /** @roseuid 3DBFA5160108 */
      public virtual bool shouldRecurse(IXmlNode parent, IXmlWriter xmlWriter) {
        return true;
      }
    }

    /** @roseuid 3DD9EFA900D1 */
    public virtual IXmlNode[] RootNodes {
      get {
        // nextElement advances the collection's cursor, so the loop reads Count elements in
        // sequence and pairs each one with its own token tree.
        IFileSystemElementCollection fseCollection = m_ParseData.AllFileSystemElements;
        XmlNode[] rootNodes = new XmlNode[fseCollection.Count];
        for (int nCounter = 0; nCounter < fseCollection.Count; nCounter ++) {
          IFileSystemElement fse = fseCollection.nextElement();
          rootNodes[nCounter] = new XmlNode(this, fse, m_ParseData.getTokenTree(fse));
        }
        return rootNodes;
      }
    }

    /** @roseuid 3DD998E3018C */
    public ParseDataTraverser(IParseData parseData) {
      m_ParseData = parseData;
    }

    /** @roseuid 3DD9EFA901A7 */
    public virtual bool Populated {
      get {
        if (m_ParseData == null) {
          return false;
        }
        return true;
      }
    }

  }
}
