using System.Xml;
using com.rational.rose.rte.xml.interaction;

namespace com.rational.rose.rte.xml.commands.domWriter
{
	/// <summary>
	/// This interface is a proof of concept.  Basically, we want to 
	/// provide support that will enable us to easily and reasonably
	/// cleanly add reading or writing to a DOM (or XML) file, based on
	/// another input, such as an element in Rose.  These conventions
	/// are still evolving, but will probably involve a read pass that
	/// loads the DOM with the same hierarchy as the Rose model, and
	/// then a commit phase that turns that back into an Xml document.
	/// 
	/// The user preference "write back to Rose automatically" will
	/// enable or disable the Commit phase.
	/// 
	/// I figure these DOMWriters will be passed a name, and then 
	/// either another wizards results, or a Rose element that has 
	/// keys to handle configuration, or some other way for the 
	/// writer to get other pertinent information.
	/// </summary>
	public interface IXmlNamespaceDOMWriter : IXmlDOMWriter
	{
		/// <summary>
		/// Builds the namespace node from the wizard result, which carries the name, the target URI
		/// and the schema file choice.
		/// </summary>
		XmlNode write(AddSchemaNamespaceResult input);
	}
}
