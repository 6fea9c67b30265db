namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a role/association end/association side in Rose.
	/// </summary>
	public interface IRTERole : IRTEItem
	{
		IRTEAssociation Association
		{ get; }

		IRTEAttribute[] KeyQualifiers
		{ get; }

		/// <summary>
		/// Multiplicity text for this end, such as 0..1 or *.
		/// </summary>
		string Multiplicity
		{
			get; set;
		}

		IRTEClass RoleClass
		{ get; }

		bool Aggregate
		{
			get; set;
		}

		bool IsNavigable
		{
			get; set;
		}

		/// <summary>
		/// Returns the new qualifier attribute.
		/// </summary>
		IRTEAttribute addKeyQualifier(string keyName, string keyType);
		bool deleteKey(string keyName);
		/// <summary>
		/// Containment is exchanged as text.
		/// </summary>
		string getContainment();
		void setContainment(string containment);
	}
}
