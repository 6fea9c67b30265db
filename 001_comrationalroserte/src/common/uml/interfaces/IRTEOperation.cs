/*
 * Declares an operation of a class with its parent class, semantics text, return type, int
 * visibility and parameter list. Parameters are added at a short position, read by name, removed
 * by name or by short index, or all cleared.
 */
namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a class operation in Rose.
	/// </summary>
	public interface IRTEOperation : IRTEItem
	{
		IRTEClass ParentClass
		{ get; }

		string Semantics
		{
			get; set;
		}

		string ReturnType
		{
			get; set;
		}

		IRTEParameter[] Parameters
		{ get; }

		int getVisibility();
		void setVisibility(int visibility);
		IRTEParameter addParameter(string theName, string theType, string theInitValue, short position);
		bool removeParameter(string parameterName);
		bool removeParameter(short index);
		void removeAllParameters();
		IRTEParameter getParameter(string parameterName);
	}
}
