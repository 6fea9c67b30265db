/*
 * Declares a read-only tag definition made of a name, a type and a default value, all strings.
 */
using System;

namespace com.rational.rose.rte.common.interaction.profile
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface ITagSetDefinition
	{
		string DefaultValue
		{
			get;
		}
		string Name
		{
			get;
		}
		string Type
		{
			get;
		}
	}
}
