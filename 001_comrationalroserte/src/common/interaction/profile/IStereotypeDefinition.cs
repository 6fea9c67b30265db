/*
 * Declares read-only stereotype data: name, display name, browser and diagram icon files, a
 * browser icon index and a string array of tag definitions.
 */
using System;

namespace com.rational.rose.rte.common.interaction.profile
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface IStereotypeDefinition
	{
		System.String BrowserIconFile
		{
			get;
		}
		int BrowserIconIndex
		{
			get;
		}
		string DiagramIconFile
		{
			get;
		}
		string DisplayName
		{
			get;
		}
		string Name
		{
			get;
		}
		string[] TagDefinitions
		{
			get;
		}
	}
}
