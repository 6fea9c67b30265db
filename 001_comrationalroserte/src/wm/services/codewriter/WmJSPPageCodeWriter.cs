namespace com.rational.rose.rte.wm.services.codewriter {
    /// <summary>
    /// Code writer for Jsp pages.
    /// </summary>
    public class WmJSPPageCodeWriter : ServerPageCodeWriter {

        public WmJSPPageCodeWriter() {}

        protected internal override void getNewPageString(MetaModelItemTaggedText taggedText) {
            base.getNewPageString(taggedText);
        }

        /// <summary>
        /// Write the body of the file.
        /// </summary>
        /// <param name="page">Web page from which to write the code.</param>
        /// <param name="result">Object used to store the result of this operation.</param>
        public virtual IWmCodeWriterResult writeCode(com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage page, IWmCodeWriterResult result) {
            string expression;
            MetaModelItemTaggedText taggedText = null;
            com.rational.rose.rte.common.models.metaModel.IMetaModelItem metaModelItem;
            WmClientPageCodeWriter clientPageCodeWriter;

            com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection allItems = this.getAllItemsOnPage((com.rational.rose.rte.wm.models.metaModel.classes.ServerPage)(com.rational.rose.rte.wm.models.metaModel.classes.jsp.JspPage)page);
    
            com.rational.rose.rte.common.fileSystem.IFileSystemElement fileSystemElement = page.FileSystemElement;

            /* Items on the page should be written before writing the page.
             * Add page to list of items.
             */
            allItems.addElement(page);

            /* Determine if file needs to bee parsed and processes. */
            if (!this.needsUpdating(allItems)) {
                /* Get reporting Instance */
                com.rational.rose.rte.common.reporting.IReportingFacade rf = WebModelerFactory.Instance.ReportingFacade;
            
                /* Report the fact that we did not need to update the file */
                expression = fileSystemElement.Name;
                expression  = fileSystemElement.FullyQualifiedName;
                rf.reportStatus(this, com.rational.rose.rte.common.reporting.StatusType.ROSE_STATUS, "CODEWRITER_UPDATE_FILE_NOCHANGE", expression);

                return result;
            }

            /* Get the text of the file */
            taggedText = getTaggedText(page);

            // Without the file text nothing can be written, so the result is returned unchanged.
            if (taggedText == null)
                return result;

            // The collection is reset before each pass because its enumeration cursor is shared.
            allItems.resetIndex();
    
            com.rational.rose.rte.common.services.parser.ITokenTree parseData = getTokenTree(page);
            if (parseData != null) {
                com.rational.rose.rte.common.services.parser.ICodeModelElement child;
    
                /* Get declaration block from tokenTree 
                 * if the block exist.
                 */
                com.rational.rose.rte.common.services.parser.ICodeModelElementCollection declarationBlocks = parseData.getNonUniqueNodes("JSPDeclarationBlock");
                // Only the first JSP declaration block is tagged; any later ones are ignored.
                if (declarationBlocks.hasMoreElements()) {
                    child = declarationBlocks.nextElement();
                    this.m_FirstDeclarationBlock = addTextTagFromTokenTree(taggedText, parseData, child, "declarationBlock");
                }
                // The html and body tag positions are kept so that client page writers can reuse
                // them.
                this.setHtmlBodyTags(taggedText, parseData);

            }
    
            if (page.getSynchronizeState().Added)
                addPage(page, taggedText);
            allItems.resetIndex();
    
            this.tagItems(allItems, taggedText, parseData);
    
            // Despite its name, this collection holds only the page, so the page is tagged a
            // second time on its own.
            com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection allItemsExceptClient = new com.rational.rose.rte.common.models.metaModel.MetaModelItemCollection();
        
            allItemsExceptClient.addElement(page);
            allItemsExceptClient.resetIndex();

            this.tagItems(allItemsExceptClient, taggedText, parseData);
    
            allItems.resetIndex();
    
            /* Update text for each item */
            while (allItems.hasMoreElements()) {
                metaModelItem = allItems.nextMetaModelItem();
    
                /* HTML elements should use the ClientPageCodeWriter */
                if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage) {
                    // Embedded HTML pages are handed to a client page writer that shares the same
                    // text and the same html and body bounds.
                    clientPageCodeWriter = new WmClientPageCodeWriter();
                    // ParseData was created in openSourceFile and we do not
                    // have to redo it.
                    clientPageCodeWriter.initialize(ParseData);
                    clientPageCodeWriter.m_bodyTagEnd = m_bodyTagEnd;
    
                    clientPageCodeWriter.m_bodyTagStart = m_bodyTagStart;
    
                    clientPageCodeWriter.m_htmlTagEnd = m_htmlTagEnd;
    
                    clientPageCodeWriter.m_htmlTagStart = m_htmlTagStart;
                    clientPageCodeWriter.writeCode((com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage)metaModelItem, taggedText, result);
                } else {
                    // Item types not listed here get no writer, and their text stays as it is.
                    AbstractItemCodeWriter writer = null;

                    if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.IInclude) {
                        writer = new WmCodeWriterInclude((com.rational.rose.rte.wm.models.metaModel.classes.IInclude)metaModelItem, taggedText, this);
                        writer.update();
                    }
                    else if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.IForward) {
                        writer = new WmCodeWriterForward((com.rational.rose.rte.wm.models.metaModel.classes.IForward)metaModelItem, taggedText, this);
                        writer.update();
                    }
                    else if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.IFunction && metaModelItem.Parent == page) {
                        // The functions of the built client page are JavaScript; its writer writes them.
                        writer = new WmCodeWriterFunction((com.rational.rose.rte.wm.models.metaModel.classes.IFunction)metaModelItem, taggedText, this);
                        writer.update();
                    }
                    else if (metaModelItem is com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation) {
                        writer = new WmCodeWriterBeanRelation((com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation)metaModelItem, taggedText, this);
                        writer.update();
                    }
                }
            }
            // The directive is written after all items, so the insert position it uses reflects
            // their edits.
            AbstractItemCodeWriter pageDirective = new WmCodeWriterPageDirective(page, taggedText, this);
            pageDirective.update();

            /* Write the updated text to the file. */
            writeFile(fileSystemElement, taggedText, result);

            return result;
        }

        private void addPage(com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage page, MetaModelItemTaggedText taggedText) {}
    }
}
