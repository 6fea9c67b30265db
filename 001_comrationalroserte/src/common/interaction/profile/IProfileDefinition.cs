/*
 * Declares a read-only profile description with names, a domain and an untyped stereotype list,
 * which can fill a given Profile through populateProfile.
 */
using System.Collections;

namespace com.rational.rose.rte.common.interaction.profile
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface IProfileDefinition
	{
		string Description
		{
			get;
		}
		string DomainName
		{
			get;
		}
		string ProfileModelName
		{
			get;
		}
		string ProfileName
		{
			get;
		}
		ArrayList Stereotypes
		{
			get;
		}
		void populateProfile(Profile profile);
	}
}
