/*
 * Reads one JSP file's token tree and fills the given JSP page model with what it finds: the page
 * directive's data, each jsp:useBean bean relation, include directives and jsp:include actions,
 * jsp:forward actions, and the functions declared inside declaration blocks. Each kind is a
 * separate pass over the tree, and each model object created is linked back to the code model
 * element it came from. Bookkeeping entries such as @TOKEN_TYPE@ and the METHOD_* keys are removed
 * from the token data before it is stored, so only the remaining attributes reach the model.
 */
using System;
using ICodeModelElement = com.rational.rose.rte.common.services.parser.ICodeModelElement;
using TokenTree = com.rational.rose.rte.common.services.parser.ITokenTree;
using CodeModelElementCollection = com.rational.rose.rte.common.services.parser.ICodeModelElementCollection;
using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;
using IBeanRelation = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation;
using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
using IFunction = com.rational.rose.rte.wm.models.metaModel.classes.IFunction;
using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
using IVisibility = com.rational.rose.rte.wm.models.metaModel.classes.IVisibility;

namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData
{
	/// <summary>
	/// Extracts the meta model from the jsp parse data tokentree
	/// </summary>
	public class JspMetaModelConstructor
	{
		/// <summary>
		/// constructs the JSP information from the token tree
		/// </summary>
		public virtual void  construct(IJspPage mmJspPage, TokenTree tokenTree)
		{
			
			// Looks among the JSPDirectiveBlock nodes for the single one whose @TOKEN_TYPE@ is
			// Page; when none is found the page's token data and code model element are left unset
			// and the later passes still run.
			ICodeModelElement page = tokenTree.findUniqueNodeInANonUniqueNodeCollection("JSPDirectiveBlock", "@TOKEN_TYPE@", "Page");
			
			ITokenData pageTokenData;
			if (page != null)
			{
				pageTokenData = page.TokenData;
				if (pageTokenData != null)
				{
					pageTokenData.removeValueAtIndex(pageTokenData.getIndexOfKey("@TOKEN_TYPE@"));    // remove this label, not considered important any more
					mmJspPage.TokenData = pageTokenData;
				}
				// The code model element is attached even when the directive carried no token
				// data.
				mmJspPage.setCodeModelElement(page);
			}
			
			
			// This pass and the ones after it walk their collections with hasMoreElements and
			// nextElement, so each collection is consumed once, in the order the tree returns it.
			CodeModelElementCollection beanRelations = tokenTree.getNonUniqueNodes("jsp:useBean");
			
			ICodeModelElement beanCME;
			IBeanRelation mmBeanRelation;
			ITokenData tokenData1;
			
			while (beanRelations.hasMoreElements())
			{
				beanCME = beanRelations.nextElement();
				
				mmBeanRelation = null;
				
				tokenData1 = beanCME.TokenData;
				
				// The boolean tells createBeanRelation whether the element has an end tag; an
				// element whose EndTag is null gives false.
				if (beanCME.EndTag != null)
				{
					mmBeanRelation = mmJspPage.createBeanRelation(tokenData1, true);
				}
				else
				{
					mmBeanRelation = mmJspPage.createBeanRelation(tokenData1, false);
				}
				mmBeanRelation.setCodeModelElement(beanCME);
			}
			
			// Include directives become includes of the directive type; the search gives null when
			// there is none. The token type label is dropped as for the page directive.
			CodeModelElementCollection includeDirectives = tokenTree.findNonUniqueNodeInANonUniqueNodeCollection("JSPDirectiveBlock", "@TOKEN_TYPE@", "Include");
			// Unlike the loops over getNonUniqueNodes, this one also checks for a null collection
			// before iterating.
			while (includeDirectives != null && includeDirectives.hasMoreElements())
			{
				ICodeModelElement includeDirectiveCME = includeDirectives.nextElement();
				ITokenData includeTokenData = includeDirectiveCME.TokenData;
				includeTokenData.removeValueAtIndex(includeTokenData.getIndexOfKey("@TOKEN_TYPE@"));
				IInclude includeDirective = mmJspPage.createInclude(includeTokenData, com.rational.rose.rte.wm.models.metaModel.classes.Include.JspDirectiveIncludeType, false);
				includeDirective.setCodeModelElement(includeDirectiveCME);
			}
			
			CodeModelElementCollection  includeActions = tokenTree.getNonUniqueNodes("jsp:include");
			while (includeActions.hasMoreElements())
			{
				ICodeModelElement includeActionCME = includeActions.nextElement();
				
				IInclude includeAction = null;
				// As with beans, end-tag presence becomes the last argument; the include type
				// marks these as actions rather than directives.
				if (includeActionCME.EndTag != null)
				{
					includeAction = mmJspPage.createInclude(includeActionCME.TokenData, com.rational.rose.rte.wm.models.metaModel.classes.Include.JspActionIncludeType, true);
				}
				else
				{
					includeAction = mmJspPage.createInclude(includeActionCME.TokenData, com.rational.rose.rte.wm.models.metaModel.classes.Include.JspActionIncludeType, false);
				}
				includeAction.setCodeModelElement(includeActionCME);
			}
			
			CodeModelElementCollection forwardActions = tokenTree.getNonUniqueNodes("jsp:forward");
			while (forwardActions.hasMoreElements())
			{
				ICodeModelElement forwardActionCME = forwardActions.nextElement();
				
				IForward forward = null;
				
				// Forwards follow the same end-tag rule and are linked to their element in both
				// branches.
				if (forwardActionCME.EndTag != null)
				{
					forward = mmJspPage.createForward(forwardActionCME.TokenData, true);
					forward.setCodeModelElement(forwardActionCME);
				}
				else
				{
					forward = mmJspPage.createForward(forwardActionCME.TokenData, false);
					forward.setCodeModelElement(forwardActionCME);
				}
			}
			
			CodeModelElementCollection declarationBlocks = tokenTree.getNonUniqueNodes("JSPDeclarationBlock");
			while (declarationBlocks.hasMoreElements())
			{
				ICodeModelElement declarationBlock = declarationBlocks.nextElement();
				
				//go thru the functions
				CodeModelElementCollection functionCMCollection = declarationBlock.Children;
				
				// Every child of a declaration block is read as a function whose token data holds
				// the METHOD_* entries read below.
				while (functionCMCollection.hasMoreElements())
				{
					ICodeModelElement functionCME = functionCMCollection.nextElement();
					ITokenData tokenData = functionCME.TokenData;

					string functionName = tokenData.getValueByKey("METHOD_NAME");
					String visibilityVal = tokenData.getValueByKey("METHOD_VISIBILITY");
					
					//getting visibility
					IVisibility visibility = null;
					
					// Visibility is matched without regard to case, so PRIVATE and Private both
					// give private visibility; any other value, including an empty string, falls
					// through to friend visibility.
					if (visibilityVal.ToUpper().Equals("private".ToUpper()))
					{
						visibility = com.rational.rose.rte.wm.models.metaModel.classes.Visibility.PrivateVisibility;
					}
					else if (visibilityVal.ToUpper().Equals("public".ToUpper()))
					{
						visibility = com.rational.rose.rte.wm.models.metaModel.classes.Visibility.PublicVisibility;
					}
					else if (visibilityVal.ToUpper().Equals("protected".ToUpper()))
					{
						visibility = com.rational.rose.rte.wm.models.metaModel.classes.Visibility.ProtectedVisibility;
					}
					else
					{
						visibility = com.rational.rose.rte.wm.models.metaModel.classes.Visibility.FriendVisibility;
					}
					
					string returnType = tokenData.getValueByKey("METHOD_RETURN_TYPE");
					// The offsets are parsed with int.Parse, so a non-numeric offset throws and
					// ends the whole construct call with the page only partly filled.
					int declarationStartOffset = int.Parse(tokenData.getValueByKey("METHOD_DECL_START_OFFSET"));
					int declarationEndOffset = int.Parse(tokenData.getValueByKey("METHOD_DECL_END_OFFSET"));
					int functionEndOffset = int.Parse(tokenData.getValueByKey("METHOD_BODY_END_OFFSET"));
					
					// Every value is read above before these removals; afterwards only the
					// function's parameter entries remain, which is what Keys and Values below
					// rely on.
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_RETURN_TYPE"));
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_VISIBILITY"));
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_NAME"));
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_DECL_START_OFFSET"));
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_DECL_END_OFFSET"));
					tokenData.removeValueAtIndex(tokenData.getIndexOfKey("METHOD_BODY_END_OFFSET"));
					
					string[] keys = tokenData.Keys;
					string[] vals = tokenData.Values;

					// createFunction is reached through the IPage view of the JSP page.
					IFunction mmFunction = ((IPage) mmJspPage).createFunction(functionName, visibility, returnType);
					mmFunction.DeclarationStartOffset = declarationStartOffset;
					mmFunction.DeclarationEndOffset = declarationEndOffset;
					mmFunction.FunctionEndOffset = functionEndOffset;
					
					// Keys and Values are used as parallel arrays: each index gives one parameter,
					// passed value first and key second, so a function with two remaining entries
					// gets two parameters in token-data order.
					for (int i = 0; i < keys.Length; i++)
					{
						mmFunction.createParameter((vals[i]), keys[i]);
					}
				}
			}
		}
	}
}
