/*
 * Server page holding collections of COM object relations, redirects (all and resolved), includes
 * and subroutines, with a factory for each kind.
 */
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.common.models.storage;


namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	public interface IAspPage : IServerPage
	{
		IComObjectRelationCollection AllComObjectRelations
		{
			get;
		}

		IRedirectCollection AllRedirects
		{
			get;
		}

		IRedirectCollection ResolvedRedirects
		{
			get;
		}
		
		IAspIncludeCollection AllIncludes
		{
			get;
		}

		ISubRoutineCollection AllSubRoutines
		{
			get;
		}
		
		IComObjectRelation createComObjectRelation(ITokenData tokenData);
		IRedirect createRedirect(ITokenData tokenData);
		IRedirect createRedirect();
		IAspInclude createInclude(ITokenData tokenData);
		/// <summary>
		/// The createSubRoutine overloads drop token data, then visibility, then the name;
		/// createRedirect also has a form without token data, while COM relations and includes
		/// always need it.
		/// </summary>
		ISubRoutine createSubRoutine(string name, IVisibility visibility, ITokenData tokenData);
		ISubRoutine createSubRoutine(string name, IVisibility visibility);
		ISubRoutine createSubRoutine(string name);
		ISubRoutine createSubRoutine();
	}
}
