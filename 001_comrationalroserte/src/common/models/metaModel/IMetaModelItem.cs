/*
 * Declares the shape shared by every meta-model item. Each item has a parent and an owning
 * IMetaModel, a graph node, token data, a link to a UML item and a link to a parser code-model
 * element. Name accessors and an expression builder are also part of it. The synchronize state is
 * read as a SynchronizeState but set with an int.
 */
using com.rational.rose.rte.common.models.storage;
using RTL = com.rational.rose.rte.common.models.metaModel.graph;
using Uml = com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.services.parser;
namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModelItem.
	/// </summary>
	public interface IMetaModelItem
	{
		ITokenData TokenData{get;set;}
		RTL.IGraphNode GraphNode{get;}
		IMetaModelItem Parent{get;set;}
		IMetaModel MetaModel{get;}
		/// <summary>
		/// IsMultiTagItem is a plain settable flag on each item.
		/// </summary>
		bool IsMultiTagItem{get;set;}
		Uml.IRTEItem RTEItem{get;set;}
		string getName();
		void setName(string name);
		SynchronizeState getSynchronizeState();
		void setSynchronizeState(int state);
		ItemExpression constructExpression();
		void setCodeModelElement(ICodeModelElement element);
		ICodeModelElement getCodeModelElement();
	}
}
