using System;
using System.Collections;
using System.Text;
using IFileSystemElement = com.rational.rose.rte.common.fileSystem.IFileSystemElement;
using IMetaModelItemCollection = com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection;
using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
using IGraphNode = com.rational.rose.rte.common.models.metaModel.graph.IGraphNode;
using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
using IServerPageCollection = com.rational.rose.rte.wm.models.metaModel.classes.IServerPageCollection;
using IWmComponent = com.rational.rose.rte.wm.models.metaModel.components.IWmComponent;
using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
using IVirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectoryCollection;
using IWmRealizeRelation = com.rational.rose.rte.wm.models.metaModel.components.IWmRealizeRelation;
using IWmRealizeRelationCollection = com.rational.rose.rte.wm.models.metaModel.components.IWmRealizeRelationCollection;
using Anchor = com.rational.rose.rte.wm.models.metaModel.classes.html.Anchor;
using IAnchor = com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchor;
using Include = com.rational.rose.rte.wm.models.metaModel.classes.Include;
using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
using Form = com.rational.rose.rte.wm.models.metaModel.classes.html.Form;
using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
using ISubmit = com.rational.rose.rte.wm.models.metaModel.classes.html.ISubmit;
using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
using Body = com.rational.rose.rte.wm.models.metaModel.classes.html.Body;
using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
using Forward = com.rational.rose.rte.wm.models.metaModel.classes.Forward;
using Tokenizer=SupportClass.Tokenizer;
using IWmMetaModel=com.rational.rose.rte.wm.models.metaModel.IWmMetaModel;
using IWmMetaModelResolver = com.rational.rose.rte.wm.models.metaModel.IWmMetaModelResolver;
using ILinkElement = com.rational.rose.rte.wm.models.metaModel.classes.ILinkElement;
using IRedirect = com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect;
using IAspInclude = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspInclude;

using Utilities = com.rational.rose.rte.common.utility.Utilities;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;

namespace com.rational.rose.rte.wm.models.metaModel
{
	public class WmMetaModelResolver : IWmMetaModelResolver
	{
		
		/// <summary>
		/// Backslashes in paths are rewritten to FORWARDSLASH, and FORWARDSLASH is also the
		/// delimiter for splitting paths and the suffix added to virtual directory paths.
		/// </summary>
		private char FORWARDSLASH = '/';
		private char BACKSLASH = '\\';
		private System.Collections.Hashtable m_componentMap;
		private IWmMetaModel m_metaModel;
		/// <summary>
		/// Page lookup table filled by Initialize: keys are fully qualified names with slashes
		/// normalized and upper-cased, values the IPage. getResolvedPage2 upper-cases its candidate
		/// path the same way, so matching ignores case.
		/// </summary>
		private System.Collections.Hashtable m_pageMap;
		
		public WmMetaModelResolver()
		{
		}
		
		/// <summary>
		/// Returns path with every backslash turned into a forward slash, e.g. "a\b\c.htm" becomes
		/// "a/b/c.htm". An empty string comes back as is, and a null path throws when ToUpper is
		/// called.
		/// </summary>
		private string normalizeSlashes(string path)
		{
			if (!path.ToUpper().Equals("".ToUpper()))
			{
				string normalized = path.Replace(BACKSLASH, FORWARDSLASH);
				return normalized;
			}
			return path;
		}
		
		/// <summary>
		/// Must run before any lookup, since every resolve call reads m_pageMap. It replaces the
		/// map on each call, so the map reflects only the pages of the model passed in.
		/// </summary>
		private void  Initialize(IWmMetaModel metaModel)
		{
            m_metaModel = metaModel;

            m_pageMap = new System.Collections.Hashtable();
			IMetaModelItemCollection pages = m_metaModel.AllClientPages.asMetaModelItemCollection();
			IServerPageCollection serverPages = m_metaModel.AllServerPages;
				// Server pages are appended to the client page collection so a single loop indexes
				// both kinds.
				pages.append(serverPages);
			while (pages.hasMoreElements())
			{
				IPage page = (IPage) pages.nextElement();
				IFileSystemElement pageFileSystemElement = page.FileSystemElement;
				// A page without a file system element, or with an empty fully qualified name,
				// gets no entry and can never be the target of a resolved reference.
				if (pageFileSystemElement != null)
				{
					string pageFullyQualifiedName = pageFileSystemElement.FullyQualifiedName;
					string normalizedFQN = normalizeSlashes(pageFullyQualifiedName);
					// The first page stored under a key is kept.
					if (pageFullyQualifiedName != "" && !m_pageMap.ContainsKey(normalizedFQN.ToUpper()))
					{
						SupportClass.PutElement(m_pageMap, normalizedFQN.ToUpper(), page);
					}
				}
			}
		}

		/// <summary>
		/// Only builds the page map. resolveLinks calls Initialize itself, so this is not needed
		/// before resolving.
		/// </summary>
		public virtual void  WmMetaModelResolver_Renamed_Method(IWmMetaModel metaModel)
		{
			Initialize(metaModel);
		}
		
		/// <summary>
		/// Resolves only elements that have no link or submit yet.
		/// </summary>
		public virtual void  resolveLinks(IWmMetaModel metaModel)
		{
			resolveLinks(metaModel, false);
		}

        /// <summary>
        /// With forceResolve true, every link-bearing element is resolved again, even one that
        /// already has a link or submit.
        /// </summary>
        public virtual void resolveLinks(IWmMetaModel metaModel, bool forceResolve)
        {
            IReportingFacade rep = WebModelerFactory.Instance.ReportingFacade;
            // The page map is rebuilt from this model before the traversal, so the lookups below
            // see the pages of the model being resolved.
            Initialize(metaModel);
            WmMetaModelTraverser traverser = new WmMetaModelTraverser(m_metaModel);
            traverser.Initialize();
            while (traverser.hasMoreElements())
            {
                IGraphNode node = traverser.nextElement();
                // Directory of the page holding the current element, with slashes normalized. It
                // stays empty when that page has no file system element, so a relative reference
                // is then looked up by itself.
                string relativeSourcePath = "";
                if (node is com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchor)
                {
                    // The node is cast to the concrete Anchor class, so any other IAnchor
                    // implementation would throw InvalidCastException here; the Form, Include and
                    // Forward branches below cast the same way.
                    Anchor anchor = (Anchor)node;
                    ILink anchorLink = anchor.Link;
                    if ((anchorLink == null) || forceResolve)
                    {
                        IPage page = anchor.Page;
                        IFileSystemElement pageFileSystemElement = page.FileSystemElement;
                        if (pageFileSystemElement != null)
                        {
                            relativeSourcePath = pageFileSystemElement.Path;


                            relativeSourcePath = normalizeSlashes(relativeSourcePath);
                        }
                        IPage refferedPage = null;
                        ITokenData tokenData = anchor.TokenData;
                        string hRef = "";
                        if (tokenData != null)
                        {
                            // getHref returns the href value up to its first '?', or "" when the
                            // token data has no href key. An empty result skips the lookup and
                            // goes straight to the report below.
                            hRef = getHref(tokenData);
                            if (hRef != "")
                            {
                                hRef = nomalizeHRef(hRef);
                                refferedPage = getResolvedPage(hRef, relativeSourcePath, metaModel, m_pageMap);
                            }
                        }
                        if (refferedPage != null)
                        {
                            anchor.createLink(refferedPage);
                        }
                        else
                        {
                            // Reported whenever no page was found, including when the anchor had
                            // no href at all, in which case the message shows an empty reference.
                            rep.reportNonLocalizedDebugStatus(this, "Could not resolve link: " + hRef + ". Page: " + page.getName());
                        }
                    }
                }
                else if (node is com.rational.rose.rte.wm.models.metaModel.classes.html.IForm)
                {
                    Form form = (Form)node;
                    ISubmit formLink = form.getSubmit();
                    if ((formLink == null) || forceResolve)
                    {
                        // The owning page is reached as the form's parent's parent. This requires
                        // the form to sit directly in a Body whose parent is an IHtmlPage;
                        // otherwise a cast fails.
                        IHtmlPage page = (IHtmlPage)(((Body)form.Parent).Parent);
                        IFileSystemElement pageFileSystemElement = page.FileSystemElement;
                        if (pageFileSystemElement != null)
                        {
                            relativeSourcePath = pageFileSystemElement.Path;
                            relativeSourcePath = normalizeSlashes(relativeSourcePath);
                        }
                        IPage refferedPage = null;
                        ITokenData tokenData = form.TokenData;
                        string action = "";
                        if (tokenData != null)
                        {
                            action = getAction(tokenData);
                            if (action != "")
                            {
                                action = nomalizeHRef(action);
                                refferedPage = getResolvedPage(action, relativeSourcePath, metaModel, m_pageMap);
                            }
                        }
                        if (refferedPage != null)
                        {
                            form.createSubmit(refferedPage);
                        }
                        else
                        {
                            // A form without an action is skipped silently. Only a non-empty
                            // action that matched no page is reported.
                            if (action != "")
                            {
                                rep.reportNonLocalizedDebugStatus(this, "Could not resolve submit: " + action + ". Form: " + form.getName() + ". Page: " + page.getName());
                            }
                        }
                    }
                }
                else if (node is IInclude)
                {
                    Include include = (Include)node;
                    ILink includeLink = include.Link;
                    if ((includeLink == null) || forceResolve)
                    {
                        IPage page = include.Page;
                        IFileSystemElement pageFileSystemElement = page.FileSystemElement;
                        if (pageFileSystemElement != null)
                        {
                            relativeSourcePath = pageFileSystemElement.Path;
                            relativeSourcePath = normalizeSlashes(relativeSourcePath);
                        }
                        IPage refferedPage = null;
                        ITokenData tokenData = include.TokenData;
                        string file = "";
                        if (tokenData != null)
                        {
                            // The token key that holds the target is taken from the include's type
                            // rather than being fixed. Unlike the other branches, the value is not
                            // cut at '?' before normalization.
                            string incFile = include.IncludeType.IncludeKey;
                            if (tokenData.containsKey(incFile))
                            {
                                file = tokenData.getValueByKey(incFile);
                            }
                            if (file != "")
                            {
                                file = nomalizeHRef(file);
                                refferedPage = getResolvedPage(file, relativeSourcePath, metaModel, m_pageMap);
                            }
                        }
                        if (refferedPage != null)
                        {
                            include.createLink(refferedPage);
                        }
                        else
                        {
                            rep.reportNonLocalizedDebugStatus(this, "Could not resolve include: " + file + ". Page: " + page.getName());
                        }
                    }
                }
                else if (node is IForward)
                {
                    Forward include = (Forward)node;
                    ILink include2link = include.Link;
                    if ((include2link == null) || forceResolve)
                    {
                        IPage page = include.Page;
                        IFileSystemElement pageFileSystemElement = page.FileSystemElement;
                        if (pageFileSystemElement != null)
                        {
                            relativeSourcePath = pageFileSystemElement.Path;
                            relativeSourcePath = normalizeSlashes(relativeSourcePath);
                        }
                        IPage refferedPage = null;
                        ITokenData tokenData = include.TokenData;
                        string file = "";
                        if (tokenData != null)
                        {
                            // Forward targets are read from the "page" token, cut at the first
                            // '?'.
                            file = getPage(tokenData);
                            if (file != "")
                            {
                                file = nomalizeHRef(file);
                                refferedPage = getResolvedPage(file, relativeSourcePath, metaModel, m_pageMap);
                            }
                        }
                        if (refferedPage != null)
                        {
                            include.createLink(refferedPage);
                        }
                        else
                        {
                            rep.reportNonLocalizedDebugStatus(this, "Could not resolve forward: " + file + ". Page: " + page.getName());
                        }
                    }
                }
                else if (node is IRedirect)
                {
                    string stringReference = "";
                    ILinkElement aspPage = (ILinkElement)node;
                    // The token key for a redirect's target is the first entry of the redirect tag
                    // value definitions. The helper below performs the link check, source path
                    // setup and lookup.
                    IPage refferedPage = getResolvedPage(metaModel, WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0],
                                                         aspPage, forceResolve, (string)stringReference);

                    if (refferedPage != null)
                    {
                        aspPage.createLink(refferedPage);
                    }
                    else
                    {
                        rep.reportNonLocalizedDebugStatus(this, "Could not resolve redirect: " + stringReference + ". Page: " + aspPage.Page.getName());
                    }
                }
                else if (node is IAspInclude)
                {
                    string stringReference = "";
                    ILinkElement aspInclude = (ILinkElement)node;
                    // ASP includes read their target from the "File" token, and an unresolved one
                    // is not reported.
                    IPage refferedPage = getResolvedPage(metaModel, "File",
                                                         aspInclude, forceResolve, (string)stringReference);
                    if (refferedPage != null)
                    {
                        aspInclude.createLink(refferedPage);
                    }
                }
            }
        }

        //For resolving Asp Redirect and AspInclude

        private IPage getResolvedPage(IWmMetaModel metaModel, string linkName, ILinkElement currentItem, 
            bool forceResolve, string hRef)
        {
            // Returns null when the element already has a link and forceResolve is false, when it
            // has no token data, or when the token under linkName is missing or empty. Otherwise
            // it returns the result of the path lookup, which may also be null.
            IPage refferedPage = null;
            ILink aspIncludeLink = ((ILinkElement)currentItem).Link;

            if ((aspIncludeLink == null) || forceResolve)
            {
                IPage page = ((ILinkElement)currentItem).Page;
                IFileSystemElement pageFileSystemElement = page.FileSystemElement;
                string relativeSourcePath = "";
                if (pageFileSystemElement != null)
                {
                    relativeSourcePath = pageFileSystemElement.Path;
                    relativeSourcePath = normalizeSlashes(relativeSourcePath);
                }

                ITokenData tokenData = ((ILinkElement)currentItem).TokenData;

                if (tokenData != null)
                {
                    hRef = getLink(linkName,tokenData);
                    if (hRef != "")
                    {
                        hRef = nomalizeHRef(hRef);
                        refferedPage = getResolvedPage(hRef, relativeSourcePath, metaModel, m_pageMap);
                    }
                }
            }
            return refferedPage;
        }
		
		/// <summary>
		/// Turns backslashes into forward slashes, then passes the result through
		/// Utilities.removeQuotes. main calls it with a double-quoted, a single-quoted and an
		/// unquoted value.
		/// </summary>
		private string nomalizeHRef(string hRef)
		{
			string normalized = normalizeSlashes(hRef);
			normalized = Utilities.removeQuotes(normalized);
			return normalized;
		}
		
		/// <summary>
		/// Tries the plain lookup first. Only if that fails, and the reference is longer than two
		/// characters with a slash after position 0, is the text before that slash treated as a
		/// server name.
		/// </summary>
		private IPage getResolvedPage(string hRef, string relativeSourcePath, IWmMetaModel metamodel, System.Collections.Hashtable componentMap)
		{
			IPage page = getResolvedPage2(hRef, relativeSourcePath, metamodel, componentMap);
			if (page == null)
			{
				string strippedHRef = "";
				if (hRef.Length > 2)
				{
					int indexOfSlash = hRef.IndexOf("/");
					if (indexOfSlash > 0)
					{
						string serverKeyWord = hRef.Substring(0, (indexOfSlash) - (0));
						IVirtualDirectoryCollection allVirtualDirectories = metamodel.AllVirtualDirectories;
						// The collection is read through a cursor, so it is reset to scan from the
						// first entry.
						allVirtualDirectories.resetIndex();
						while (allVirtualDirectories.hasMoreElements())
						{
							IVirtualDirectory virtualDirectoryNode = allVirtualDirectories.nextElement();
							string serverURL = virtualDirectoryNode.ServerURL;
							// Example: "myserver/app/a.htm" gives serverKeyWord "myserver". If
							// some virtual directory's ServerURL equals it ignoring case, the
							// retry uses "/app/a.htm", which getResolvedPage2 treats as virtual
							// directory "app" plus "a.htm".
							if (serverURL.ToUpper().Equals(serverKeyWord.ToUpper()))
							{
								strippedHRef = hRef.Substring(indexOfSlash, (hRef.Length) - (indexOfSlash));
								break;
							}
						}
					}
				}
				// With no matching server name, strippedHRef stays empty and the null from the
				// first attempt is returned.
				if (!strippedHRef.ToUpper().Equals("".ToUpper()))
				{
					page = getResolvedPage2(strippedHRef, relativeSourcePath, metamodel, componentMap);
				}
			}
			
			return page;
		}
		
		/// <summary>
		/// Builds a candidate key for hRef relative to relativeSourcePath in one of four ways,
		/// chosen by the directory part from composeFileInfo. It then upper-cases the key,
		/// normalizes its slashes and looks it up in componentMap, which callers pass as m_pageMap.
		/// </summary>
		private IPage getResolvedPage2(string hRef, string relativeSourcePath, IWmMetaModel metamodel, System.Collections.Hashtable componentMap)
		{
			string resolvedFileWithRelativePath = null;
			
			string trimmedHRef = hRef;
			if (hRef.Length > 7 && hRef.StartsWith("http://"))
			{
				trimmedHRef = hRef.Substring(7, (hRef.Length) - (7));
				
				return getResolvedPage(trimmedHRef, relativeSourcePath, metamodel, componentMap);
			}
			
			WmMetaModelResolver.FileInfo customFileInfo = composeFileInfo(trimmedHRef);
			// With no directory part or "./", the file name is appended directly to the source
			// directory; e.g. "./a.htm" from "/site/" gives "/site/a.htm".
			if (customFileInfo.relativePath.Equals("") || customFileInfo.relativePath.Equals("./"))
			{
				resolvedFileWithRelativePath = relativeSourcePath + customFileInfo.fileName;
			}
			else if (customFileInfo.relativePath.IndexOf("..") >= 0)
			{
				// Splitting on '.' characters makes each ".." end a token, so the token count is
				// taken as the number of levels to climb; e.g. "../../img/" yields "/" and
				// "/img/", which is two levels.
				Tokenizer upLevelType = new Tokenizer(customFileInfo.relativePath, "..");
				int numberOfUpperDirectories = upLevelType.Count;
				Tokenizer srcDirType = new Tokenizer(relativeSourcePath, FORWARDSLASH.ToString());
				int numberOfCurSrcDirectories = srcDirType.Count;
				// Climbing above the first directory of the source path fails the lookup.
				if (numberOfUpperDirectories > numberOfCurSrcDirectories)
				{
					return null;
				}
				StringBuilder upSrcDirStrBld = new StringBuilder();
				// The tokenizer drops the leading slash of an absolute source path; it is put back.
				if (relativeSourcePath.StartsWith("/"))
				{
					upSrcDirStrBld.Append('/');
				}
				// Keeps the first (source segments minus levels) directory names. Example: source
				// "/site/app/sub/" has three segments, so climbing two levels keeps "site" and the
				// builder holds "/site/".
				for (int i = numberOfCurSrcDirectories - numberOfUpperDirectories; i > 0; --i)
				{
					upSrcDirStrBld.Append(srcDirType.NextToken()).Append('/');
				}
				StringBuilder relPartStrBld = new StringBuilder();
				// The path remaining after the dots is rebuilt from the tokens other than a bare
				// "/", and its leading slash is dropped below. With "../../img/" and "a.gif", the
				// result is "/site/img/a.gif".
				while (upLevelType.HasMoreTokens())
				{
					string relPart = upLevelType.NextToken();
					if (!relPart.Equals("/"))
					{
						relPartStrBld.Append(relPart);
					}
				}
				string relPartDir = relPartStrBld.ToString();
				if (relPartDir.Length > 0 && relPartDir[0] == '/')
				{
					relPartDir = relPartDir.Substring(1);
				}
				resolvedFileWithRelativePath = upSrcDirStrBld.ToString() + relPartDir + customFileInfo.fileName;
			}
			else if (customFileInfo.relativePath[0] == '/')
			{
				// A directory part starting with '/' names a virtual directory in its first
				// segment. relativePath is non-empty here because the empty case was handled
				// above.
				string completeNameWithoutFirstSlash = customFileInfo.completeName.Substring(1);
				int indexOfNextSlash = completeNameWithoutFirstSlash.IndexOf("/");
				if (indexOfNextSlash > 0)
				{
					string virtualDirectoryNamedByName = completeNameWithoutFirstSlash.Substring(0, (indexOfNextSlash) - (0));
					string virtualDirPath = getPathForVirtualDirectoryNamed(virtualDirectoryNamedByName, metamodel);
					if (virtualDirPath == null)
						return null;
					// indexOfNextSlash counts from after the first slash, so +2 skips both the
					// leading slash and the slash after the directory name. "/app/pages/a.htm"
					// becomes the path of virtual directory "app" plus "pages/a.htm".
					resolvedFileWithRelativePath = virtualDirPath + customFileInfo.completeName.Substring(indexOfNextSlash + 2);
				}
				else
				{
					// A single segment such as "/a.htm" resolves to "a.htm" alone, without the
					// source directory.
					resolvedFileWithRelativePath = completeNameWithoutFirstSlash;
				}
			}
			else
			{
				// Any other directory part, such as in "sub/a.htm", is appended to the source
				// directory as written.
				resolvedFileWithRelativePath = relativeSourcePath + customFileInfo.completeName;
			}
			resolvedFileWithRelativePath = resolvedFileWithRelativePath.ToUpper();
			resolvedFileWithRelativePath = normalizeSlashes(resolvedFileWithRelativePath);
			
			IPage page = null;
			if (componentMap.ContainsKey(resolvedFileWithRelativePath))
			{
				page = (IPage) componentMap[resolvedFileWithRelativePath];
			}
			
			return page;
		}
		
		/// <summary>
		/// Returns the fully qualified path, with '/' appended, of a virtual directory whose name
		/// matches ignoring case. It returns null when none matches or the match has no file system
		/// element. The loop does not stop at a match, so the last matching directory wins.
		/// </summary>
		private string getPathForVirtualDirectoryNamed(string virtualDirectoryName, IWmMetaModel metamodel)
		{
			string path = null;
			IVirtualDirectoryCollection allVirtualDirectories = metamodel.AllVirtualDirectories;
			while (allVirtualDirectories.hasMoreElements())
			{
				IVirtualDirectory virtualDir = allVirtualDirectories.nextElement();
				if (virtualDir.getName().ToUpper().Equals(virtualDirectoryName.ToUpper()))
				{
					IFileSystemElement fileSystemElement = virtualDir.FileSystemElement;
					if (fileSystemElement != null)
					{
						path = fileSystemElement.FullyQualifiedName;
						path = path + FORWARDSLASH;
					}
				}
			}
			return path;
		}
		
		private IPage getPageForComponent(IWmComponent component)
		{
			IPage page = null;
			if (component != null)
			{
				IWmRealizeRelationCollection realizedRelations = component.AllRealizeRelations;
				IWmRealizeRelation realizeRelation = null;
				if (realizedRelations.hasMoreElements())
				{
					realizeRelation = realizedRelations.nextElement();
					page = (IPage) realizeRelation.Client;
				}
			}
			return page;
		}
		
		/// <summary>
		/// Reads the token stored under linkName and cuts it at the first '?'. Returns "" when the
		/// key is absent.
		/// </summary>
		private string getLink(string linkName, ITokenData tokenData)
		{
			string href = "";
			
			if (tokenData.containsKey(linkName))
			{
				href = getRelevantPartOfLink(tokenData.getValueByKey(linkName));
			}
			
			return href;
		}
		
		/// <summary>
		/// getAction, getPage and getHref follow the same pattern with the fixed keys "action",
		/// "page" and "href".
		/// </summary>
		private string getAction(ITokenData tokenData)
		{
			string action = "";
			if (tokenData.containsKey("action"))
			{
				action = getRelevantPartOfLink(tokenData.getValueByKey("action"));
			}
			return action;
		}
		
		private string getFile(ITokenData tokenData)
		{
			string file = "";
			if (tokenData.containsKey("file"))
			{
				file = getRelevantPartOfLink(tokenData.getValueByKey("file"));
			}
			return file;
		}
		
		private string getPage(ITokenData tokenData)
		{
			string page = "";
			if (tokenData.containsKey("page"))
			{
				page = getRelevantPartOfLink(tokenData.getValueByKey("page"));
			}
			return page;
		}
		
		private string getHref(ITokenData tokenData)
		{
			string href = "";
			if (tokenData.containsKey("href"))
			{
				string temphref = tokenData.getValueByKey("href");
				href = getRelevantPartOfLink(temphref);
			}
			return href;
		}
		
		
		/// <summary>
		/// Keeps only the text before the first '?', e.g. "list.asp?id=3" becomes "list.asp". An
		/// empty link is returned unchanged.
		/// </summary>
		private string getRelevantPartOfLink(string link)
		{
			string relevantPart = link;
			if (link.Length > 0)
			{
				Tokenizer linkStringizer = new Tokenizer(link, "?");
				string firstLinkToken = linkStringizer.NextToken();
				if (firstLinkToken != "")
				{
					relevantPart = firstLinkToken;
				}
			}
			return relevantPart;
		}
		
		/// <summary>
		/// Splits a reference on '/'. relativePath gets every segment but the last, each followed
		/// by '/', with a leading '/' kept; fileName gets the last segment, and completeName the
		/// whole input. Example: "../img/a.gif" gives "../img/" and "a.gif", while "a.htm" gives ""
		/// and "a.htm".
		/// </summary>
		private WmMetaModelResolver.FileInfo composeFileInfo(string relativeFileName)
		{
			WmMetaModelResolver.FileInfo customFileInfo = new WmMetaModelResolver.FileInfo(this);
			
			Tokenizer st = new Tokenizer(relativeFileName, FORWARDSLASH.ToString());
			int count = st.Count;
			// An empty string, or one made only of slashes, has no segments and is kept whole as
			// the file name.
			if (count == 0)
			{
				customFileInfo.relativePath = "";
				customFileInfo.fileName = relativeFileName;
				customFileInfo.completeName = relativeFileName;
				return customFileInfo;
			}

			StringBuilder dirPath = new StringBuilder();
			if (relativeFileName[0] == '/')
			{
				dirPath.Append('/');
			}
			
			for (int i = 0; i < count - 1; i++)
			{
				dirPath.Append(st.NextToken());
				dirPath.Append('/');
			}
			
			customFileInfo.relativePath = dirPath.ToString();
			customFileInfo.fileName = st.NextToken();
			customFileInfo.completeName = relativeFileName;
			
			return customFileInfo;
		}
		
		/// <summary>
		/// Calls nomalizeHRef on three sample values and discards the results.
		/// </summary>
		public static void  main(string[] args)
		{
			WmMetaModelResolver resolver = new WmMetaModelResolver();
			resolver.nomalizeHRef("\"ka\"");
			resolver.nomalizeHRef("'ka'");
			resolver.nomalizeHRef("ka");
		}
		/// <summary>
		/// Parts of one reference as produced by composeFileInfo and read by getResolvedPage2.
		/// </summary>
		private class FileInfo : System.Object
		{
			private void  InitBlock(WmMetaModelResolver enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			public WmMetaModelResolver Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			private WmMetaModelResolver enclosingInstance;
			internal string relativePath;
			internal string fileName;
			internal string completeName;
			public FileInfo(WmMetaModelResolver enclosingInstance)
			{
				InitBlock(enclosingInstance);
			}
		}
	}
}
