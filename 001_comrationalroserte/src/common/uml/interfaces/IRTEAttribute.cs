using System;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates an attribute in Rose.
	/// </summary>
	public interface IRTEAttribute : IRTEItem
	{
		IRTEClass ParentClass
		{ get; }

		string Type
		{
			get; set;
		}

		string InitialValue
		{
			get; set;
		}

		/// <summary>
		/// Marks the attribute as derived.
		/// </summary>
		bool Derived
		{
			get; set;
		}

		/// <summary>
		/// Values are the constants in Visibility_Fields.
		/// </summary>
		int getVisibility();
		void setVisibility(int visibility);
	}
}
