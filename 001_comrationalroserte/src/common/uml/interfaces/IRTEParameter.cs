using System;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a parameter in Rose.
	/// </summary>
	public interface IRTEParameter : IRTEItem
	{
		/// <summary>
		/// Marks the parameter as const.
		/// </summary>
		bool Const
		{
			get; set;
		}

		string Type
		{
			get; set;
		}

		string InitValue
		{
			get; set;
		}
	}
}
