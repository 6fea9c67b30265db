/*
 * Builds the ASP part of a page's meta model from a parser token tree. It walks the children of
 * each ASPScriptBlock node, turning Redirect and Set children into redirects and COM object
 * relations. Function children become functions with offsets and parameters. It then turns each
 * AspInclude node into an include. Redirects, COM object relations and includes are linked back to
 * their code elements; functions instead keep the offsets copied from their token data.
 */
namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData {
    /// <summary>
    /// Construct a Meta Model using Parse Data from the ParseData Service.
    /// </summary>
    public class AspMetaModelConstructor {
        public virtual void construct(com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspPage mmAspPage, com.rational.rose.rte.common.services.parser.ITokenTree tokenTree) {
            com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect redirect;
            com.rational.rose.rte.wm.models.metaModel.classes.IFunction function;
            com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation comObjRelation;
            com.rational.rose.rte.common.models.storage.ITokenData tokenData;
            string functionName;
            int beginMethodOffset, endMethodDeclOffset, endMethodBodyOffset, endMethodFunctionNameOffset;
            string[] keys, values;

            // Create the asp scripts
            com.rational.rose.rte.common.services.parser.ICodeModelElementCollection scriptBlockChildren = tokenTree.getNonUniqueNodes("ASPScriptBlock");

            while (scriptBlockChildren.hasMoreElements()) {
                com.rational.rose.rte.common.services.parser.ICodeModelElement scriptBlock = scriptBlockChildren.nextElement();

                com.rational.rose.rte.common.services.parser.ICodeModelElementCollection scriptChildren = scriptBlock.Children;

                while (scriptChildren.hasMoreElements()) {
                    com.rational.rose.rte.common.services.parser.ICodeModelElement scriptChild = scriptChildren.nextElement();

                    // Children whose storage key is not Redirect, Set or Function are skipped.
                    if (scriptChild.StorageKey.Equals("Redirect")) {
                        // Create redirect.
                        redirect = mmAspPage.createRedirect(scriptChild.TokenData);
                        redirect.setCodeModelElement(scriptChild);
                    }
                    else if (scriptChild.StorageKey.Equals("Set")) {
                        // Create a ComOjbectRelation.
                        comObjRelation = mmAspPage.createComObjectRelation(scriptChild.TokenData);
                        comObjRelation.setCodeModelElement(scriptChild);
                    }
                    else if (scriptChild.StorageKey.Equals("Function")) {
                        // Create method
                        tokenData = scriptChild.TokenData;

                        // Get Constants
                        functionName = tokenData.getValueByKey("Function");

                        // Each offset must be present and parse as an integer; otherwise
                        // Int32.Parse throws and construction stops.
                        beginMethodOffset = System.Int32.Parse(tokenData.getValueByKey("METHOD_DECL_START_OFFSET"));
                        endMethodDeclOffset = System.Int32.Parse(tokenData.getValueByKey("METHOD_DECL_END_OFFSET"));
                        endMethodBodyOffset = System.Int32.Parse(tokenData.getValueByKey("METHOD_BODY_END_OFFSET"));
                        endMethodFunctionNameOffset = System.Int32.Parse(tokenData.getValueByKey("METHOD_FUNCTION_NAME_OFFSET"));

                        // Remove constants
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("Function"));
                        // The name, the four offsets and "Operation Type" are removed from the
                        // token data, so only parameter entries remain. Each index is looked up
                        // just before its removal, so earlier removals shifting positions do not
                        // matter.
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_DECL_START_OFFSET"));
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_DECL_END_OFFSET"));
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_BODY_END_OFFSET"));
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_FUNCTION_NAME_OFFSET"));
                        tokenData.removeValueAtIndex(tokenData.getIndexOfKey("Operation Type"));

                        // Each remaining value becomes a parameter name with an empty second
                        // argument. Example: two leftover entries with values a and b give the
                        // function parameters a and b.
                        keys = tokenData.Keys;
                        values = tokenData.Values;

                        function = ((com.rational.rose.rte.wm.models.metaModel.classes.IPage)mmAspPage).createFunction(functionName);
                        // The offsets are stored on the function; DeclarationStartOffset and
                        // FunctionEndOffset later bound the VBScript function writer's delete tag.
                        function.DeclarationStartOffset = beginMethodOffset;
                        function.DeclarationEndOffset = endMethodDeclOffset;
                        function.FunctionEndOffset = endMethodBodyOffset;
                        function.FunctionNameStartOffset = endMethodFunctionNameOffset;

                        for (int i = 0; i < keys.Length; i++)
                            function.createParameter(values[i], "");
                    }
                }
            }

            // Includes are read from the whole token tree, not only from inside script blocks.
            com.rational.rose.rte.common.services.parser.ICodeModelElementCollection aspIncludeChildren = tokenTree.getNonUniqueNodes("AspInclude");
            while (aspIncludeChildren.hasMoreElements()) {
                com.rational.rose.rte.common.services.parser.ICodeModelElement aspInclude = aspIncludeChildren.nextElement();
                com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspInclude mmAspInclude = mmAspPage.createInclude(aspInclude.TokenData);

                mmAspInclude.setCodeModelElement(aspInclude);
            }
        }
    }
}
