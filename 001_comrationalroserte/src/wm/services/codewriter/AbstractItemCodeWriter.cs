#pragma warning disable 1591

namespace com.rational.rose.rte.wm.services.codewriter
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Utilities = com.rational.rose.rte.common.utility.Utilities;
    using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
    using IMetaModelItemCollection = com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection;
    using MetaModelItemCollection = com.rational.rose.rte.common.models.metaModel.MetaModelItemCollection;
    using MetaModelItem = com.rational.rose.rte.common.models.metaModel.MetaModelItem;
    using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
    using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
    using IClientPage = com.rational.rose.rte.wm.models.metaModel.classes.IClientPage;
    using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
    using ILinkElement = com.rational.rose.rte.wm.models.metaModel.classes.ILinkElement;
    using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
    using IAspPage = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspPage;
    using HtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.HtmlPage;
    using ITokenTree = com.rational.rose.rte.common.services.parser.ITokenTree;
    using ICodeModelElement = com.rational.rose.rte.common.services.parser.ICodeModelElement;
    using ICodeModelElementCollection = com.rational.rose.rte.common.services.parser.ICodeModelElementCollection;
    using IParseData = com.rational.rose.rte.common.services.parser.IParseData;

    using ItemExpression = com.rational.rose.rte.common.models.metaModel.ItemExpression;
    using com.rational.rose.rte.wm.models.metaModel;

    // ***************************************************************************
    // ITEM CODE WRITER

    /// <summary>
    /// Handles the generation of code for simple model elements. All item code writers are derived from it.
    /// </summary>
    public abstract class AbstractItemCodeWriter : IWmItemCodeWriter
    {
        protected internal IMetaModelItem m_item;
        protected internal MetaModelItemTaggedText m_taggedText;

        /// <summary>
        /// Returns the parent code writer for this item.
        /// </summary>
        abstract public AbstractPageCodeWriter CodeWriter { get; }

        /// <summary>
        /// Generate the string that marks the begining of the commented code.
        /// </summary>
        abstract public string getBeginDeleteString(IMetaModelItem item);

        /// <summary>
        /// Generate the string that marks the end of the commented code.
        /// </summary>
        abstract public string getEndDeleteString(IMetaModelItem item);

        /// <summary>
        /// Write the changes to the file when the associated item is added.
        /// </summary>
        abstract public void itemAdded();

        /// <summary>
        /// Returns the TextPosition of the first location where code may be inserted
        /// when adding an object.  Pages will return file offset 0.
        /// </summary>
        virtual public TextPosition FirstInsertPosition
        {
            get
            {
                return new TextPosition(0);
            }
        }

        // ******************************************
        // IMPLEMENTATION

        internal AbstractItemCodeWriter(IMetaModelItem item, MetaModelItemTaggedText taggedText)
        {
            m_item = item;
            m_taggedText = taggedText;
        }

        /// <summary>
        /// Update the state of the code writer.
        /// </summary>
        virtual public void update()
        {
            // Items for which shouldGenerate is false leave the file untouched.
            if (WebModelerFactory.Instance.WmUtilities.shouldGenerate(m_item))
            {
                SynchronizeState synch = m_item.getSynchronizeState();
                // Only one action runs per update; when several flags are set, Changed takes
                // precedence over Added, and Added over Deleted.
                if (synch.Changed)
                {
                    itemChanged();
                }
                else if (synch.Added)
                {
                    itemAdded();
                }
                else if (synch.Deleted)
                {
                    itemDeleted();
                }
            }
        }

        /// <summary>
        /// Returns the ItemExpression for the metaModelItem using the
        /// excludeKey.
        /// </summary>
        virtual public ItemExpression constructExpression(string excludeKey)
        {
            string expression = TokenDataExpressionConstructor.constructExpression(m_item, excludeKey);

            ItemExpression retVal = new ItemExpression(expression);

            return retVal;
        }
        /// <summary>
        /// Returns the ItemExpression for the metaModelItem using the
        /// full expression.
        /// </summary>
        virtual public ItemExpression constructExpression()
        {
            // An empty exclude key asks for the full expression with nothing left out.
            return constructExpression("");
        }

        /// <summary>
        /// Update an item that already exists in the file. Replaces text in its item tag.
        /// </summary>
        virtual public void itemChanged()
        {
            // replace the string
            ItemExpression itemExpression = constructExpression();
            // When no expression can be built, the existing text in the Update tag is kept as it
            // is.
            if (itemExpression.hasExpression())
            {
                m_taggedText.replaceItemString(m_item, "Update", itemExpression.Expression);
            }
        }

        /// <summary>
        /// Returns the string used to indent a newly inserted line so that it
        /// has the right indentation. 
        /// </summary>
        public virtual string getPreFillString(TextPosition pos)
        {
            StringBuilder retVal = new StringBuilder("");
            int characterPosition = pos.Offset;
            // Only the text before the insert position is scanned, so the prefill copies the
            // whitespace shape of the current line up to that point.
            string startText = m_taggedText.ToString().Substring(0, characterPosition);

            int lastTab = startText.LastIndexOf("\r\n");
            int startLine = 0;
            int endLine = (pos.Offset);
            if (lastTab >= 0)
            {
                // Skips the two characters of "\r\n"; a file using bare "\n" finds no break and
                // counts from the start of the text.
                startLine = lastTab + 2;
            }
            for (int i = startLine; i < endLine; i++)
            {
                string character = startText.Substring(i, (i + 1) - (i));
                if ("\t".CompareTo(character) == 0)
                {
                    // Tabs are kept as tabs and every other character becomes a space, so mixed
                    // indentation lines up. For example, "\tab" before the offset gives "\t  "
                    // followed by one more tab.
                    retVal.Append("\t");
                }
                else
                {
                    retVal.Append(" ");
                }
            }
            // One extra tab indents the new line one level deeper than the text it sits under.
            retVal.Append("\t");

            return retVal.ToString();
        }

        protected internal virtual bool shouldDelete()
        {
            bool retVal = false;
            com.rational.rose.rte.wm.constants.UserPreferences userPref = null;

            // Writers not listed here keep a null preference, so they never delete and always
            // comment out instead.
            if ((this is WmCodeWriterFunction) ||
                (this is WmCodeWriterHtmlFunction) ||
                (this is WmCodeWriterVBScriptFunction))
                userPref = WebModelerFactory.Instance.PersistantStorageFacade.CommentOrDeleteFunctions;
            else if (this is WmClientPageItemCodeWriter)
                userPref = WebModelerFactory.Instance.PersistantStorageFacade.CommentOrDeleteHtml;
            else if (this is WmServerPageItemCodeWriter)
                userPref = WebModelerFactory.Instance.PersistantStorageFacade.CommentOrDeleteServerTags;

            if (com.rational.rose.rte.wm.constants.UserPreferences.DELETE == userPref)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Update the code for an associated item that has been deleted.
        /// </summary>
        virtual public void itemDeleted()
        {
            if (true == shouldDelete())
            {
                // The tag lookup and start-position clone are not used further; removal is done
                // only by blanking the Item tag text.
                TextTag tag = m_taggedText.getTag(m_item, "Item");
                TextPosition pos = tag.StartPosition.deepClone();
                m_taggedText.replaceItemString(m_item, "Item", "");
            }
            else
            {
                TextTag itemTag = m_taggedText.getTag(m_item, "Item");
                TextPosition beginPos = m_taggedText.gotoStartOfTag(itemTag);

                // The begin marker is inserted first; endPos is taken afterwards from the same tag
                // so that it reflects the text just inserted.
                m_taggedText.insertTextAt(beginPos, this.getBeginDeleteString(m_item));
                TextPosition endPos = m_taggedText.gotoEndOfTag(itemTag);
                // Plus one places the end marker after the tag's last character, which is
                // inclusive.
                endPos.addToOffset(1);
                m_taggedText.insertTextAt(endPos, getEndDeleteString(m_item));
            }
        }
    }

    // ***************************************************************************
    // PAGE CODE WRITER

    /// <summary>
    /// This class is an abstract base for all page code writers in Web
    /// Modeler.
    /// </summary>
    public abstract class AbstractPageCodeWriter
    {
        private IParseData _parseData;

        internal TextTag m_bodyTagStart = null;
        internal TextTag m_htmlTagStart = null;
        internal TextTag m_bodyTagEnd = null;
        internal TextTag m_htmlTagEnd = null;

        protected internal abstract void getNewPageString(MetaModelItemTaggedText taggedText);

        public AbstractPageCodeWriter()
        {
        }

        public virtual IParseData ParseData
        {
            get
            {
                return this._parseData;
            }
        }

        public virtual void initialize(IParseData parseData)
        {
            this._parseData = parseData;
        }

        protected internal virtual void setHtmlBodyTags(MetaModelItemTaggedText taggedText, ITokenTree tokenTree)
        {
            // The tags are cleared first so a page lacking a given tag does not keep one left over
            // from an earlier page.
            m_htmlTagStart = null;
            m_htmlTagEnd = null;
            m_bodyTagStart = null;
            m_bodyTagEnd = null;

            ICodeModelElementCollection cmec = tokenTree.getNonUniqueNodes("Html");
            cmec.resetIndex();
            if (cmec.Count > 0)
            {
                // Only the first match of each tag kind is tagged; later duplicates are ignored.
                m_htmlTagStart = addTextTagFromTokenTree (taggedText, tokenTree, (ICodeModelElement) cmec.elementAt (0), "HtmlTagStart");
            }

            cmec = tokenTree.getNonUniqueNodes("EndHtml");
            cmec.resetIndex();
            if (cmec.Count > 0)
            {
                m_htmlTagEnd = addTextTagFromTokenTree(taggedText, tokenTree, (ICodeModelElement)cmec.elementAt(0), "HtmlTagEnd");
            }

            cmec = tokenTree.getNonUniqueNodes("Body");
            cmec.resetIndex();
            if (cmec.Count > 0)
            {
                m_bodyTagStart = addTextTagFromTokenTree(taggedText, tokenTree, (ICodeModelElement)cmec.elementAt(0), "BodyTagStart");
            }

            cmec = tokenTree.getNonUniqueNodes("EndBody");
            cmec.resetIndex();
            if (cmec.Count > 0)
            {
                m_bodyTagEnd = addTextTagFromTokenTree(taggedText, tokenTree, (ICodeModelElement)cmec.elementAt(0), "BodyTagEnd");
            }
        }

        protected internal virtual bool needsUpdating(IMetaModelItemCollection items)
        {
            bool retVal = false;
            items.resetIndex();
            IMetaModelItem item = null;
            // Stops at the first item that needs writing. Deleted link elements count only when
            // resolved, while all other changed, added or deleted items count.
            while (items.hasMoreElements())
            {
                item = items.nextElement();
                if (WebModelerFactory.Instance.WmUtilities.shouldGenerate(item))
                {
                    if (!item.getSynchronizeState().Unchanged)
                    {
                        if (item.getSynchronizeState().Deleted)
                        {
                            if (item is ILinkElement)
                            {
                                ILinkElement linkElement = (ILinkElement)item;
                                if (linkElement.Resolved)
                                {
                                    retVal = true;
                                    break;
                                }
                            }
                            else
                            {
                                retVal = true;
                                break;
                            }
                        }
                        else
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }
            return retVal;
        }

        protected internal virtual MetaModelItemTaggedText getTaggedText(IPage page)
        {
            MetaModelItemTaggedText retVal = null;
            com.rational.rose.rte.common.fileSystem.IFileSystemElement fse = page.FileSystemElement;

            if (fse != null)
            {
                if (fse.File)
                {
                    com.rational.rose.rte.common.fileSystem.ICharacterBuffer cb = fse.CharacterBuffer;
                    string fileBodyString = "";

                    // A file without a buffer is treated as new and gets the page template instead
                    // of empty text.
                    if (cb != null)
                    {
                        fileBodyString = cb.asString();
                        retVal = new MetaModelItemTaggedText(fileBodyString);
                    }
                    else
                    {
                        retVal = new MetaModelItemTaggedText("");
                        getNewPageString(retVal);
                    }
                }
                else
                {
                    retVal = new MetaModelItemTaggedText("");
                    getNewPageString(retVal);
                }
            }

            return retVal;
        }

        protected internal virtual MetaModelItemTaggedText createTaggedText(IPage page)
        {
            com.rational.rose.rte.common.fileSystem.IFileSystemElement fse = page.FileSystemElement;
            MetaModelItemTaggedText retVal = null;

            if (fse != null)
            {
                if (fse.File)
                {
                    com.rational.rose.rte.common.fileSystem.ICharacterBuffer cb = fse.CharacterBuffer;
                    // Unlike getTaggedText, a null character buffer here makes asString throw.
                    string fileBodyString = cb.asString();
                    retVal = new MetaModelItemTaggedText(fileBodyString);
                }
                else
                {
                    retVal = new MetaModelItemTaggedText("");
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the parse tree for the item, usually functions or object relations,
        /// that requires the parse tree.  This method checks up the parant chain
        /// until a ClientPage or ServerPage is found, stopping at the Model.
        /// 
        /// Returns null if this method was not able to find the parse tree for this
        /// item.
        /// </summary>
        public virtual ITokenTree getTokenTree(IMetaModelItem item)
        {
            ITokenTree retVal = null;
            IMetaModelItem metaModelItem = item;
            com.rational.rose.rte.common.fileSystem.IFileSystemElement fse = null;

            // The walk stops at the model; null is returned when no page is found above the item.
            while ((metaModelItem != null) && (!(metaModelItem is com.rational.rose.rte.common.models.metaModel.IMetaModel)))
            {
                if (metaModelItem is IClientPage)
                {
                    // A client page whose parent is a server page is parsed as part of that server
                    // page's file.
                    if (metaModelItem.Parent is IServerPage)
                    {
                        fse = ((IServerPage)(metaModelItem.Parent)).FileSystemElement;
                        break;
                    }
                    else
                    {
                        fse = ((IClientPage)metaModelItem).FileSystemElement;
                        break;
                    }
                }
                else if (metaModelItem is IServerPage)
                {
                    fse = ((IServerPage)metaModelItem).FileSystemElement;
                    break;
                }
                metaModelItem = metaModelItem.Parent;
            }

            if (fse != null)
            {
                IParseData parseData = ParseData;
                if (parseData != null)
                {
                    retVal = (ITokenTree)(parseData.getTokenTree(fse));
                }
            }

            return retVal;
        }

        protected internal virtual IMetaModelItemCollection getAllItemsOnPage(HtmlPage page)
        {
            IMetaModelItemCollection retVal = new MetaModelItemCollection();
            getAllItemsOnPage2(page, retVal);
            return retVal;
        }

        protected internal virtual void getAllItemsOnPage2(MetaModelItem item, IMetaModelItemCollection items)
        {
            if (WebModelerFactory.Instance.WmUtilities.shouldGenerate((IMetaModelItem)item))
            {
                // All direct children are added before any are recursed into, so each level's
                // items precede their descendants. Nested pages and everything under them are
                // skipped.
                IMetaModelItemCollection children = item.MetaModelItemChildren;
                children.resetIndex();
                while (children.hasMoreElements())
                {
                    IMetaModelItem child = children.nextElement();
                    if (!(child is IPage))
                        items.addElement(child);
                }

                children.resetIndex();
                while (children.hasMoreElements())
                {
                    MetaModelItem child = (MetaModelItem)children.nextElement();
                    if (!(child is IPage))
                        getAllItemsOnPage2(child, items);
                }
            }
        }

        protected internal virtual TextTag addTextTagFromTokenTree(MetaModelItemTaggedText taggedText, ITokenTree tokenTree, ICodeModelElement cme, IMetaModelItem item, string tagName)
        {
            TextTag retVal = null;
            if ((tokenTree != null) && (cme != null))
            {
                com.rational.rose.rte.common.models.storage.ITokenData parseData = cme.TokenData;
                if (parseData != null)
                {
                    int startTag = parseData.StartTagOffset;
                    // The token end offset is inclusive, and the tag end is exclusive, hence the
                    // plus one.
                    int endTag = (parseData.EndTagOffset + 1);
                    retVal = taggedText.insertTag(startTag, endTag, item, tagName);
                }
            }
            return retVal;
        }

        protected internal virtual TextTag addTextTagFromTokenTree(MetaModelItemTaggedText taggedText, ITokenTree tokenTree, ICodeModelElement cme, string tagName)
        {
            TextTag retVal = null;
            if ((tokenTree != null) && (cme != null))
            {
                com.rational.rose.rte.common.models.storage.ITokenData parseData = cme.TokenData;
                if (parseData != null)
                {
                    int startTag = parseData.StartTagOffset;
                    int endTag = (parseData.EndTagOffset + 1);
                    retVal = taggedText.insertTag(startTag, endTag, tagName);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Inserts the TextTags at the appropriate locations, based on the page's token tree.
        /// </summary>
        /// <param name="items">
        /// the group of items to tag.  These should all represent items on one page of the virtual directory.
        /// </param>
        /// <param name="taggedText">
        /// the MetaModelItemTaggedText to alter with tags inserted by this method
        /// </param>
        /// <param name="tokenTree">
        /// the token tree for the page on which the items reside.  These are used to align the TextTag
        /// positions with the character offsets of the code tokens in the page or object.
        /// NOTE: This parameter can be null.  TextTags still get inserted into the taggedText, but they
        /// do not reside on top of the tokens that they are supposed to represent.  They reside beneath
        /// the objects on the Rose model.  This functionality is used for objects for which there is as of
        /// yet nothing on the actual HTML page.  These items need to be tagged even though they have no
        /// token, and their TextTags are expanded to include the text they represent at the time of generation.
        /// </param>
        protected internal virtual void tagItems(IMetaModelItemCollection items, MetaModelItemTaggedText taggedText, ITokenTree tokenTree)
        {
            // Iteration continues from the collection's current index; callers must reset it
            // first.
            while (items.hasMoreElements())
            {
                IMetaModelItem metaModelItem = items.nextMetaModelItem();

                // Don't bother with the add items, in the run-up to initial tagging of the file and it's
                // objects. We want to tag all of the current items, then change or insert around those tags.
                //
                if (!metaModelItem.getSynchronizeState().Added)
                {
                    com.rational.rose.rte.common.models.storage.ITokenData tokenData = metaModelItem.TokenData;

                    // if there is a token in the model, insert it's tags per the parse tree
                    // Some of our meta model objects can exist in the meta model without a token.
                    // An object of this type was added to Rose, and the user has yet to do a Rose.synchronize.
                    //
                    if ((tokenData != null) || (metaModelItem is IFunction))
                    {
                        int startTag = -1;
                        int endTag = -1;
                        int modelEndTag = -1;
                        if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation)
                        {
                            // assures that we tag all of the code model elements
                            // associated with this object relation.
                            com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation coRel = (com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation)metaModelItem;
                            ICodeModelElementCollection cmecList = coRel.CodeModelElementCollection;
                            // Each code element of the relation gets its own tag, COMREL1, COMREL2
                            // and so on, so the names stay unique for one item.
                            int nameCount = 1;
                            while (cmecList.hasMoreElements())
                            {
                                ICodeModelElement cme = cmecList.nextElement();
                                string tagName = "COMREL";
                                tagName += nameCount;
                                addTextTagFromTokenTree(taggedText, tokenTree, cme, metaModelItem, tagName);
                                nameCount++;
                            }
                        }
                        else
                        {
                            if (metaModelItem is IFunction)
                            {
                                IFunction function = (IFunction)metaModelItem;
                                startTag = function.DeclarationStartOffset;
                                endTag = function.DeclarationEndOffset;

                                com.rational.rose.rte.common.models.metaModel.IMetaModelItem parent = function.Parent;
                                if (parent is IAspPage)
                                {
                                    // On ASP pages the Update tag begins at the function name, not
                                    // at the start of the declaration.
                                    int functionNameStart = function.FunctionNameStartOffset;
                                    taggedText.insertTag(functionNameStart, endTag, metaModelItem, "Update");
                                }
                                else
                                {
                                    taggedText.insertTag(startTag, endTag, metaModelItem, "Update");
                                }
                            }
                            else
                            {
                                startTag = tokenData.StartTagOffset;
                                endTag = tokenData.EndTagOffset;
                                taggedText.insertTag(startTag, endTag, metaModelItem, "Update");
                            }

                            if (metaModelItem is IFunction)
                            {
                                // The Item tag spans the whole function body, while the Update tag
                                // covers only the declaration.
                                modelEndTag = ((IFunction)metaModelItem).FunctionEndOffset;
                            }
                            else
                            {
                                ICodeModelElement codeModelElement = metaModelItem.getCodeModelElement();
                                if (codeModelElement != null)
                                {
                                    ICodeModelElement endTagCodeModelElement = codeModelElement.EndTag;
                                    if (endTagCodeModelElement != null)
                                    {
                                        tokenData = endTagCodeModelElement.TokenData;
                                        modelEndTag = tokenData.EndTagOffset;
                                    }
                                    else
                                    {
                                        // Elements without a matching end tag use their own end as
                                        // the end of the item.
                                        modelEndTag = endTag;
                                    }
                                }
                            }
                            taggedText.insertTag(startTag, modelEndTag, metaModelItem, "Item");

                            // The Insert tag is an empty range just after the Update tag end; for
                            // example, an end of 41 gives an Insert tag at 42 to 42.
                            endTag = endTag + 1;
                            startTag = endTag;
                            taggedText.insertTag(startTag, endTag, metaModelItem, "Insert");
                        }
                    }
                }
            }
        }

        protected internal virtual IWmCodeWriterResult writeFile(com.rational.rose.rte.common.fileSystem.IFileSystemElement file, MetaModelItemTaggedText taggedText, IWmCodeWriterResult result)
        {
            com.rational.rose.rte.common.reporting.IReportingFacade rf = WebModelerFactory.Instance.ReportingFacade;
            string fileName = file.Name;
            string fullyQualifiedFileName = file.FullyQualifiedName;
            if (file.writeFile(taggedText.ToString()))
            {
                rf.reportStatus(this, com.rational.rose.rte.common.reporting.StatusType.ROSE_STATUS, "CODEWRITER_UPDATE_FILE_SUCCESS", fullyQualifiedFileName);
            }
            else
            {
                rf.reportStatus(this, com.rational.rose.rte.common.reporting.StatusType.ERROR, "CODEWRITER_UPDATE_FILE_ERROR", fullyQualifiedFileName);
            }
            // The result is returned unchanged; success or failure is only reported as status.
            return result;
        }
    }

    // ***************************************************************************
    // ExpressionConstructor

    public abstract class ExpressionConstructor
    {
    }

    public class ItemTagBag
    {
        private TextTag m_item;
        private TextTag m_itemData = null;
        private TextTag m_itemInsertionPoint = null;

        virtual public TextTag ItemTextTag
        {
            get
            {
                return m_item;
            }

            set
            {
                this.m_item = value;
            }
        }

        virtual public TextTag ItemDataTextTag
        {
            get
            {
                return m_itemData;
            }

            set
            {
                this.m_itemData = value;
            }
        }

        virtual public TextTag ItemInsertionPointTextTag
        {
            get
            {
                return m_itemInsertionPoint;
            }

            set
            {
                this.m_itemInsertionPoint = value;
            }
        }
    }
}

#pragma warning restore 1591
