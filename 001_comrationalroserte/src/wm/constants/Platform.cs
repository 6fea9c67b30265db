using System;
using Utilities = com.rational.rose.rte.common.utility.Utilities;

namespace com.rational.rose.rte.wm.constants
{
	/// <summary>This class defines static strings representing the legal
	/// platforms, and static instances of a class that represents 
	/// each platform. </summary>
	public class Platform
	{
		public static Platform ASP;
		public static Platform JSP;
		/// <summary> This method returns the default client extension.  Currently this is
		/// .html. All legal client extension suffixes are in the String array
		/// AllValidClientExtensions.
		/// 
		/// Output:
		/// String - constant representing the default extension
		/// </summary>
		public virtual System.String DefaultClientExtension
		{
			get
			{
				return "html";
			}
			
		}
		/// <summary> This method returns the default extension.  Currently this is
		/// .asp if this is an ASP platform, .jsp if this is a JSP platform.
		/// All legal extension suffixes are in the String array
		/// ValidExtensions.
		/// 
		/// Output:
		/// String - constant representing the default extension
		/// </summary>
		public virtual System.String DefaultExtension
		{
			get
			{
				// Platform identity is by reference; ASP gets "asp" and every other instance, JSP
				// included, falls through to "jsp".
				if (this == ASP)
				{
					return "asp";
				}
				return "jsp";
			}
			
		}
		
		public virtual String[] ValidExtensions
		{
			get
			{
					// Each call builds a new array, so a caller that changes the returned array
					// cannot alter the extensions seen by others.
					if (this == ASP)
					{
						return new String[] {"asp", "html", "htm"};
					}
					if (this == JSP)
					{
						return new String[] {"jsp", "html", "htm"};
					}
			
						// Only reached by an instance that is neither ASP nor JSP, which the
						// private constructor rules out for outside callers.
						return null;
				
			}
		}
		// All the valid client extensions.
		public static System.String[] AllValidClientExtensions
		{
			get
			{
				return new System.String[] {"html", "htm"};
			}
			
		}
		// All the valid extensions.
		public static System.String[] AllValidExtensions
		{
			get
			{
				return new System.String[] {"jsp", "html", "htm", "asp"};
			}
			
		}
		/// <summary> Private constructor - only way to get an instance is from static
		/// constant members of the class.
		/// 
		/// Input: None
		/// </summary>
		private Platform()
		{
		}
		
		/// <summary>
		/// "Factory" method that, given a file extension, returns the platform that supports
		/// that extension.
		/// </summary>
		public static Platform getTypeGivenFileExtension(String extension)
		{
			// "html" and "htm" are valid for both platforms, so they resolve to ASP here because
			// ASP is tested first. Any extension that is not ASP's, including unknown ones,
			// resolves to JSP.
			if (ASP.isType(extension))
			{
				return ASP;
			}
			return JSP;
		}
		
		/// <summary>
		/// Returns whether the passed file extension is a type of this platform.
		/// </summary>
		public virtual bool isType(String fileExtension)
		{
			// The match ignores case, so "ASP" and "Html" count as types of this platform.
			if (Utilities.stringArrayContainsIgnoreCase(this.ValidExtensions, fileExtension))
			{
				return true;
			}
			return false;
		}
		// Constant instantiation for all legal platforms.
		static Platform()
		{
			// These two references are the only instances, so the equality checks above work by
			// reference.
			ASP = new Platform();
			JSP = new Platform();
		}
	}
}
