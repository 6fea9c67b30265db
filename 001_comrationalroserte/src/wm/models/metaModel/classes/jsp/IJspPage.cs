/*
 * Server page holding taglibs, bean relations, forwards and includes, with forwards and includes
 * also kept as resolved collections, and a factory for each kind.
 */
using com.rational.rose.rte.wm.models.metaModel.classes;	
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{	
	public interface IJspPage : IServerPage
	{
		ITaglibCollection AllTaglibs
		{
			get;
		}

		IBeanRelationCollection AllBeanRelations
		{
			get;
		}

		IForwardCollection AllForwards
		{
			get;
		}

		IForwardCollection ResolvedForwards
		{
			get;
		}
	
		IIncludeCollection AllIncludes
		{
			get;
		}

		IIncludeCollection ResolvedIncludes
		{
			get;
		}

		ITaglib createTaglib(ITokenData tokenData);
		ITaglib createTaglib();

		/// <summary>
		/// The overloads with a bool take isMultipleTag; createBeanRelation, createForward and
		/// createInclude each also have a form without it, and createForward has one with no token
		/// data.
		/// </summary>
		IBeanRelation createBeanRelation(ITokenData tokenData, bool isMultipleTag);
		IBeanRelation createBeanRelation(ITokenData tokenData);
		IForward createForward(ITokenData tokenData, bool isMultipleTag);
		IForward createForward(ITokenData tokenData);
		IForward createForward();

		IInclude createInclude(ITokenData tokenData, IIncludeType type, bool isMultipleTag);
		IInclude createInclude(ITokenData tokenData, IIncludeType type);

	}
}
