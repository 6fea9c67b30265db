namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData {
    /// <summary>
    /// Builds the body, head, anchors, forms and form fields of the model from the HTML parse tree.
    /// </summary>
    public class HtmlMetaModelConstructor {
        internal virtual void construct(com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage htmlPage, com.rational.rose.rte.common.services.parser.ITokenTree tokenTree) {
            /* Create the body */
            com.rational.rose.rte.wm.models.metaModel.classes.html.IBody body = htmlPage.createBody();
            com.rational.rose.rte.common.services.parser.ICodeModelElementCollection bodies = tokenTree.getNonUniqueNodes("Body");

            // We need to save the offset information and therefore we give that part of the tokendata to the body.
            // Since only one body offset can exist there exist only one body object.
            com.rational.rose.rte.common.services.parser.ICodeModelElement firstChildBody = null;

            if (bodies.Count > 0) {
                // Only the first Body node is used; any further Body nodes are ignored.
                firstChildBody = bodies.elementAt(0);
            }

            if (firstChildBody != null) {
                body.TokenData = firstChildBody.TokenData;
                body.setCodeModelElement(firstChildBody);
            }

            /* Create the head */
            com.rational.rose.rte.wm.models.metaModel.classes.html.IHead head = htmlPage.createHead();

            bodies = tokenTree.getNonUniqueNodes("Head");
            // We need to save the offset information and therefore we give that part of the tokendata to the head.
            // Since only one head offset can exist there exist only one head object.
            com.rational.rose.rte.common.services.parser.ICodeModelElement firstChild = null;

            if (bodies.Count > 0) {
                firstChild = bodies.elementAt(0);
            }

            if (firstChild != null) {
                head.TokenData = firstChild.TokenData;
                head.setCodeModelElement(firstChild);
            }

            /* Create any anchors with body */
            com.rational.rose.rte.common.services.parser.ICodeModelElementCollection anchors = tokenTree.getNonUniqueNodes("Anchor");
            // Anchors are attached to the body no matter where they appear in the source.
            while (anchors.hasMoreElements()) {
                com.rational.rose.rte.common.services.parser.ICodeModelElement anchor = anchors.nextElement();

                /* Create the anchor */
                com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchor mmAnchor = body.createAnchor(anchor.TokenData);
			
                /* Connect the new meta model object with 
                 * with code model element. 
                 */
                mmAnchor.setCodeModelElement(anchor);
            }

            /* Create the forms */
            com.rational.rose.rte.common.services.parser.ICodeModelElementCollection forms = tokenTree.getNonUniqueNodes("Form");
            while (forms.hasMoreElements()) {
                com.rational.rose.rte.common.services.parser.ICodeModelElement formCodeElement = forms.nextElement();

                /* Create the form */
                com.rational.rose.rte.wm.models.metaModel.classes.html.IForm form = body.createForm(formCodeElement.TokenData);
                form.setCodeModelElement(formCodeElement);

                com.rational.rose.rte.common.services.parser.ICodeModelElementCollection formChildren = formCodeElement.Children;
                while (formChildren.hasMoreElements()) {
                    com.rational.rose.rte.common.services.parser.ICodeModelElement codeElement = formChildren.nextElement();

                    /* Handle different children */
                    if (codeElement.StorageKey.Equals("Input")) {
                        /* Get input child */
                        com.rational.rose.rte.wm.models.metaModel.classes.html.IInput input = form.createInput(codeElement.TokenData);

                        /* Connect the new meta model object with 
                         * with code model element. 
                         */
                        input.setCodeModelElement(codeElement);
                    }
                    else if (codeElement.StorageKey.Equals("TextArea")) {
                        /* Get text area child */
                        com.rational.rose.rte.wm.models.metaModel.classes.html.ITextArea textArea = form.createTextArea(codeElement.TokenData);
					
                        /* Connect the new meta model object with 
                         * with code model element. 
                         */
                        textArea.setCodeModelElement(codeElement);
                    }
                    else if (codeElement.StorageKey.Equals("Select")) {
                        /* Get Select child */
                        com.rational.rose.rte.wm.models.metaModel.classes.html.ISelect select = form.createSelect(codeElement.TokenData);
					
                        /* Connect the new meta model object with 
                         * with code model element. 
                         */
                        select.setCodeModelElement(codeElement);
                    }
                } // end while children of Form
            } //end while Form
        } // end construct
    } // end class 
}
