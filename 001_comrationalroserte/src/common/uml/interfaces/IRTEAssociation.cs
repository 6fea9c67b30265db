namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates an association in Rose.
	/// </summary>
	public interface IRTEAssociation : IRTEItem
	{
		IRTERole RoleA
		{ get; }

		IRTERole RoleB
		{ get; }

		/// <summary>
		/// Returns the class that gives this association its own attributes, if one is set.
		/// </summary>
		IRTEClass getAssociationClass();
		void setAssociationClass(string associationClass);
	}
}
