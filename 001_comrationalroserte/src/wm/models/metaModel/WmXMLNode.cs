/*
 * Wraps a metamodel item as a node for the XML reporting writer. The element name comes from
 * getElementType, and the children are the item's adjacent graph nodes, wrapped afresh. TokenData
 * returns a clone of the item's token data, extended with names, signatures and, under extended
 * logging, the synchronize state. shouldRecurse stops the writer from descending into page nodes,
 * except at the top or under a build node.
 */
using System;
using IXmlWriter = com.rational.rose.rte.common.reporting.IXmlWriter;
using IXmlNode = com.rational.rose.rte.common.reporting.IXmlNode;
using IGraphNodeCollection = com.rational.rose.rte.common.models.metaModel.graph.IGraphNodeCollection;
using GraphNodeCollection = com.rational.rose.rte.common.models.metaModel.graph.GraphNodeCollection;
using MetaModelItem = com.rational.rose.rte.common.models.metaModel.MetaModelItem;
using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
using IFileSystemElement = com.rational.rose.rte.common.fileSystem.IFileSystemElement;
using WmMetaModelFactory = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using IPersistantStorageFacade = com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade;
using IAnchor = com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchor;
using IBody = com.rational.rose.rte.wm.models.metaModel.classes.html.IBody;
using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
using IHead = com.rational.rose.rte.wm.models.metaModel.classes.html.IHead;
using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
using IInput = com.rational.rose.rte.wm.models.metaModel.classes.html.IInput;
using ISelect = com.rational.rose.rte.wm.models.metaModel.classes.html.ISelect;
using ITextArea = com.rational.rose.rte.wm.models.metaModel.classes.html.ITextArea;
using ITitle = com.rational.rose.rte.wm.models.metaModel.classes.html.ITitle;
using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
using ISubmit = com.rational.rose.rte.wm.models.metaModel.classes.html.ISubmit;
using IAspPage = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspPage;
using IComObjectRelation = com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation;
using ISubRoutine = com.rational.rose.rte.wm.models.metaModel.classes.asp.ISubRoutine;
using IRedirect = com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect;
using IAspInclude = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspInclude;

using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;

using IParameter = com.rational.rose.rte.wm.models.metaModel.classes.IParameter;
using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
using IBeanRelation = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation;
using IBuild = com.rational.rose.rte.wm.models.metaModel.classes.IBuild;
using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
using IRealizeRelation = com.rational.rose.rte.common.models.metaModel.IRealizeRelation;
using IComponent = com.rational.rose.rte.common.models.metaModel.IComponent;

using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;


namespace com.rational.rose.rte.wm.models.metaModel
{
	public class WmXMLNode : IXmlNode
	{
        /// <summary>
        /// Wrapped item. It is also returned as Identity, which shouldRecurse casts back to
        /// IMetaModelItem.
        /// </summary>
        private IMetaModelItem m_Node;
		/// <summary>
		/// Per-wrapper flag. XmlChildren builds new wrappers on every access, so a flag set on one
		/// returned child is not seen on the next call's wrapper for the same item.
		/// </summary>
		private bool m_isVisited;

        public virtual IXmlNode[] XmlChildren
		{
			get
			{
                // Each adjacent node must be a MetaModelItem for the cast below. The array is
                // sized from size() and filled by iteration, so any slot the iteration does not
                // reach stays null.
                IGraphNodeCollection adjCollection = m_Node.GraphNode.getAdjacentNodes();
				WmXMLNode[] adjArray = new WmXMLNode[adjCollection.size()];
				int i = 0;
				while( adjCollection.hasMoreElements())
				{
					adjArray [i] = new WmXMLNode( (MetaModelItem)adjCollection.nextElement() );
					i++;
				}
				return adjArray;
			}
		}

		/// <summary>
		/// False for ASP, JSP and HTML pages and true for every other element type, including
		/// "unknown". These strings must stay in step with getElementType.
		/// </summary>
		private bool RecurseNode
		{
			get{
				String nodeName = getElementType(m_Node);
				return !((nodeName == "aspPage" )|| (nodeName == "jspPage")
					|| (nodeName == "htmlPage"));
			}
		}
		
		public virtual String XmlName
		{
			get
			{
                return getElementType(m_Node);
			}
		}
		/// <summary>
		/// Always null; shouldRecurse gets the parent as an argument instead.
		/// </summary>
		public virtual IXmlNode XmlParent
		{
			get
			{
                return null;
			}
		}
		
		public virtual ITokenData TokenData
		{
			get
			{
                // Extra values are added to the object returned by deepClone, or to fresh token
                // data from WmMetaModelFactory when the item has none. A non-null tokData always
                // passes the ITokenData test because of its declared type, so returnData is never
                // left null.
                ITokenData tokData = m_Node.TokenData;
				ITokenData returnData = null;
				if (tokData == null) 
				{
					returnData = WmMetaModelFactory.createTokenData();
				} 
				else if (tokData is ITokenData)
				{
					returnData = (ITokenData)tokData.deepClone();
				}
				addExtraInfoToTokenData(m_Node, returnData);
				return returnData;
			}
		}

		public virtual bool Visited
		{
			get
			{
				return m_isVisited;
			}

			set
			{
				m_isVisited = value;
			}
		}
		
		public virtual System.Object Identity
		{
			get
			{
				return m_Node;
			}
		}

		public WmXMLNode( IMetaModelItem aNode )
		{
			m_Node = aNode;
		}
		
		public virtual bool displayPositionalInfo()
		{
			return false;
		}

        /// <summary>
        /// Recurses when there is no parent, when the writer treats parent as its root, or when
        /// this node is not a page. An HTML page is also recursed when its parent is a build. Any
        /// page under another parent is written without descending into it.
        /// </summary>
        public virtual bool shouldRecurse(IXmlNode parent, IXmlWriter xmlWriter)
		{
            bool recurse = false;
			if( parent == null || xmlWriter.isRootNode(parent) || RecurseNode )
			{
				recurse = true;
			}
			// parent is non-null here, because a null parent already set recurse to true.
			// parent.Identity must be an IMetaModelItem for this cast.
			if(!recurse && (getElementType(m_Node) == "htmlPage") && (getElementType((IMetaModelItem)parent.Identity) == "build"))
			{
				recurse = true;
			}
			return recurse;
		}

		/// <summary>
		/// Adds readable fields for each kind of item. Pages get "name": the full path under
		/// extended logging, the short name otherwise. Virtual directories get their full path only
		/// under extended logging. Functions get Name, Visibility when set, and ReturnType;
		/// parameters get Name and Type. An item matching several kinds gets each set.
		/// </summary>
		private void addExtraInfoToTokenData(IMetaModelItem item, ITokenData tokenData)
		{
            IPersistantStorageFacade storageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
            if (item is IPage)
            {
                IPage page = (IPage) item;
                IFileSystemElement fileSystemElement = page.FileSystemElement;
                if(fileSystemElement != null)
                {
                    if(storageFacade.ExtendedLoggingEnabled)
                    {
                        tokenData.addValue("name", fileSystemElement.FullyQualifiedName);
                    }
                    else
                    {
                        tokenData.addValue("name", fileSystemElement.Name);
                    }
                }
            }

            if ((item is IVirtualDirectory) && (storageFacade.ExtendedLoggingEnabled))
            {
                IVirtualDirectory vd = (IVirtualDirectory) item;
                IFileSystemElement fileSystemElement = vd.FileSystemElement;

                if(fileSystemElement != null)
                {
                    tokenData.addValue("name", fileSystemElement.FullyQualifiedName);
                }
            }

            if (item is IFunction)
            {
                IFunction function = (IFunction) item;
                tokenData.addValue("Name", function.getName());

                if (function.Visibility != null)
                {
                    tokenData.addValue("Visibility", function.Visibility.StereotypeString);
                }
                tokenData.addValue("ReturnType", function.ReturnType);
            }

            if (item is IParameter)
            {
                IParameter parameter = (IParameter) item;
                tokenData.addValue("Name", parameter.getName());
                tokenData.addValue("Type", parameter.Type);
            }


			
            if(storageFacade.ExtendedLoggingEnabled)
            {
				addSynchStateInfo(item, tokenData);
			}

		}
        /// <summary>
        /// Picks the first true flag in the order Added, Deleted, Changed, Unchanged, New; e.g. an
        /// item both Added and Changed is labelled "ADDED". With no flag set, the label stays
        /// "UNKNOWN".
        /// </summary>
        private void addSynchStateInfo(IMetaModelItem item, ITokenData tokenData)
        {
            SynchronizeState state = item.getSynchronizeState();
            String type = "UNKNOWN";
            if (state.Added)
            {
                type = "ADDED";
            }
            else if (state.Deleted)
            {
                type = "DELETED";
            }
            else if (state.Changed)
            {
                type = "CHANGED";
            }
            else if (state.Unchanged)
            {
                type = "UNCHANGED";
            }
            else if (state.New)
            {
                type = "NEW";
            }
            // type is never empty, since it starts as "UNKNOWN" and every branch assigns a
            // non-empty label, so "SynchState" is always added.
            if (type != "")
            {
                tokenData.addValue("SynchState", type);
            }
        }
        /// <summary>
        /// Returns a label for the item's kind by testing interfaces in a fixed order and taking
        /// the first match. For an item implementing several of them, the earlier test decides;
        /// IComponent, for instance, comes after the page and virtual directory types. Returns
        /// "unknown" when nothing matches. RecurseNode and shouldRecurse compare these labels, so
        /// renaming one changes recursion.
        /// </summary>
        public static String getElementType(IMetaModelItem v)
        {
            if (v is IBuild)
            {
                return "build";
            }
            else if (v is ILink)
            {
                return "link";
            }
            else if (v is IAnchor)
            {
                return "anchor";
            }
            else if (v is IBody)
            {
                return "body";
            }
            else if (v is IForm)
            {
                return "form";
            }
            else if (v is IHead)
            {
                return "head";
            }
            else if (v is IHtmlPage)
            {
                return "htmlPage";
            }
            else if (v is IInput)
            {
                return "input";
            }
            else if (v is IAspPage)
            {
                return "aspPage";
            }
            else if (v is IJspPage)
            {
                return "jspPage";
            }
			else if (v is IVirtualDirectory)
			{
				return "virtualDirectory";
			}
            else if (v is IComponent)
			{
				return "component";
			}
            else if (v is ITitle)
            {
                return "title";
            }
            else if (v is IRealizeRelation)
            {
                return "realizeRelation";
            }
            else if (v is ITextArea)
            {
                return "textArea";
            }
            else if (v is ISelect)
            {
                return "select";
            }
            else if (v is ISubmit)
            {
                return "submit";
            }
            else if (v is IBeanRelation)
            {
                return "useBean";
            }
            else if (v is IFunction)
            {
                // Within functions, subroutines get their own label.
                if (v is ISubRoutine)
                {
                    return "subroutine";
                }
                return "function";
            }
            else if (v is IParameter)
            {
                return "parameter";
            }
            else if (v is IInclude)
            {
                return "include";
            }
            else if (v is IForward)
            {
                return "forward";
            }
            else if (v is IRedirect)
            {
                return "redirect";
            }
            else if (v is IComObjectRelation)
            {
                return "comObjectRelation";
            }
            else if (v is IAspInclude)
            {
                return "aspInclude";
            }

            return "unknown";
        }

    }
}
