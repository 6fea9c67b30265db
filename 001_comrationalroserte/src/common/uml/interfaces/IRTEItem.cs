/*
 * Declares tag and property access for a model item. It holds three property containers for
 * attribute, event and option tag values, plus a comment, a stereotype, a RoseUid and a Null flag,
 * with focus and rename-mode calls.
 */
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// This interface is a category of "model elements stored within a package".
	/// </summary>
	public interface IRTEItem : IRTEElement
	{
		IPropertyContainer AttributeTagAndValues
		{ get; set; }

		IPropertyContainer EventTagAndValues
		{ get; set; }

		IPropertyContainer RTEOptionTagAndValues
		{ get; set; }

		string Comment
		{ get; set; }

		string Stereotype
		{ get; set; }

		string RoseUid
		{ get; }

		bool Null
		{ get; }

		string getTagValue(string toolName, string tagName);
		void resetTagValues();
		void setFocus();
		void setRenameMode();
		/// <summary>
		/// Unlike getTagValue, setting a tag also needs a tag set name, and it returns a bool.
		/// </summary>
		bool setTagValue(string toolName, string tagSetName, string tagName, string tagValue);
		bool supportDomain(string domainName);
		string getPropertyValue(string theToolName, string thePropName);
		void setPropertyValue(string theToolName, string thePropName, string value);
	}
}
