/*
 * Declares the operations that turn metamodel pages into model classes: adding or deleting a page
 * under a root package, linking pages by include, forward or redirect, relating them to beans or
 * COM objects, and setting tagged values.
 */
using System;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	public interface IPageWriter
	{
		void addIncludeRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IJspPage page);

		void addAspIncludeRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IAspPage page);
		
		/// <summary>
		/// Forward is declared only for JSP pages and redirect only for ASP pages; include has both
		/// forms.
		/// </summary>
		void addForwardRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IJspPage page);
		
		void addRedirectRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IAspPage page);
		
		/// <summary>
		/// Bean relationships take a JSP page and COM object relationships an ASP page; both also
		/// take the virtual root package and its directory.
		/// </summary>
		void buildBeanRelationship(IRTEPackage virtualRootPackage, IVirtualDirectory virtualDir, IRTEClass rteClass, IJspPage mmPage);
		
		void buildCOMObjectRelationship(IRTEPackage virtualRootPackage, IVirtualDirectory virtualDir, IRTEClass rteClass, IAspPage mmPage);
		
		void buildUseComponentRel(IRTEClass roseClass, IRTEClass javaClass, ITokenData tokenData, System.String stereotype);

		IRTEClass addPage(IRTEPackage rootPackage, IPage mmPage);

		void deletePage(IRTEPackage rootPackage, IPage mmPage);

		void setTagvalue(ITokenData  tokendata, IRTEItem rteItem);

		void setTagValues(IRTEClass rtePage, IPage mmPage);
	}
}
