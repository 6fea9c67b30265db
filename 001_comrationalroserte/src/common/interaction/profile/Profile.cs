namespace com.rational.rose.rte.common.interaction.profile
{
	/// <summary>
	/// The profile a profile definition fills (IProfileDefinition.populateProfile).
	/// </summary>
	public class Profile
	{
	}
}
