/*
 * Stored settings: graphics and help locations, the last virtual directory's location, name, URL
 * and platform, user preference containers and choices, and a parser error threshold.
 */
using System;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using UserPreferences = com.rational.rose.rte.wm.constants.UserPreferences;

namespace com.rational.rose.rte.wm.persistantStorage
{
	/// <summary>
	/// Interface definition for classes that act as central methode services
	/// for the WM application to store and retrieve information.
	/// </summary>
	public interface IWmPersistantStorageFacade : IPersistantStorageFacade
	{
		string GraphicsLocation
		{
			get;
		}

		String LastVirtualDirectoryLocation
		{
			get;
			set;
		}

		String LastVirtualDirectoryName
		{
			get;
			set;
		}

		String LastVirtualDirectoryURL
		{
			get;
			set;
		}

		/// <summary>
		/// The last platform type is read here as a string but written through the set-only
		/// LastVirtualDirectoryPlatformType.
		/// </summary>
		String LastVirtualDirectoryPlatformTypeAsString
		{
			get;
		}

		String LastVirtualDirectoryPlatformType
		{
			set;
		}

		IPropertyContainer UserPreferences
		{
			get;
			set;
		}

		bool GenerateRelativePathsDyamically
		{
			get;
		}

		UserPreferences CommentOrDeleteFunctions
		{
			get;
		}

		UserPreferences CommentOrDeleteHtml
		{
			get;
		}

		UserPreferences CommentOrDeleteServerTags
		{
			get;
		}

		string HelpFile
		{
			get;
		}

		int getParserErrorThreshold();

		/// <summary>
		/// Returns the permitted values for one preference key as a string array.
		/// </summary>
		string[] getAllowedValuesForUserPreferences(string key);
	}
}
