/*
 * Writes an include structure for an existing dependency. An include DOM node is built and written
 * into the dependency's client, which is cast to a component, so a client of any other kind throws
 * and is logged. The command calls neither preExecute nor postExecute.
 */
using System;
using System.Xml;
namespace com.rational.rose.rte.xml.commands
{
	public class AddXmlInclude : XmlCommand
	{
		private com.rational.rose.rte.common.uml.interfaces.IRTEDependency m_include;
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlInclude(com.rational.rose.rte.common.uml.interfaces.IRTEDependency include)
		{
			m_include = include;
		}
		/// <summary>
		/// The body of the command implementation.
		/// </summary>
		public override void execute()
		{
			try 
			{
				XmlNode node = XmlFactory.Instance.IncludeDOMWriter.write();
				com.rational.rose.rte.common.uml.interfaces.IRTEComponent clientSchema = (com.rational.rose.rte.common.uml.interfaces.IRTEComponent) m_include.Client;
				XmlFactory.Instance.IncludeModelWriter.write(node, clientSchema);
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( e.Message );
			}
		}
	}
}
