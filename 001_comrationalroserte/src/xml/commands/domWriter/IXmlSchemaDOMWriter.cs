using System.Xml;
using com.rational.rose.rte.xml.interaction;

namespace com.rational.rose.rte.xml.commands.domWriter
{
	/// <summary>
	/// Proof of concept... provides support to add reading and writing to a DOM (or XML) file.
	/// </summary>
	public interface IXmlSchemaDOMWriter : IXmlNamespaceDOMWriter, IXmlDOMWriter
	{
		/// <summary>
		/// The flag says whether the new schema is to become the default schema.
		/// </summary>
		XmlNode write(string name, bool bMakeDefaultSchema);
	}
}
