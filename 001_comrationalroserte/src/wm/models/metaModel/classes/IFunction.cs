/*
 * Function in a page's meta model: return type, visibility, parameters, name accessors, and four
 * int offsets for declaration start and end, name start and function end.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;



namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IFunction : IMetaModelItem
	{ 
		string ReturnType
		{
			get;
			set;
		}
		
		IVisibility Visibility
		{
			get;
			set;
		}

		IParameterCollection AllParameters
		{
			get;
		}

		int DeclarationEndOffset
		{
			get;
			set;
		}

		int DeclarationStartOffset
		{
			get;
			set;
		}
	
		int FunctionEndOffset
		{
			get;
			set;
		}

		int FunctionNameStartOffset
		{
			get;
			set;
		}

		/// <summary>
		/// The four createParameter overloads drop trailing arguments in turn, from name, type and
		/// token data down to none.
		/// </summary>
		IParameter createParameter(string name, string type, ITokenData tokenData);
		IParameter createParameter(string name, string type);
		IParameter createParameter(string name);
		IParameter createParameter();
	
		
		string getName();
		void setName(string name);


	}
}
