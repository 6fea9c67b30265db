/*
 * Adds an XML group structure. A default class name built from "Group" and the group stereotype go
 * into a DOM node, which XmlStructure.write applies to the current selection; errors are logged
 * and postExecute always runs.
 */
using System;
using System.Xml;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands
{
	public class AddXmlGroup : XmlStructure
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlGroup()
		{
		}
		/// <summary>
		/// The body of the command implementation.
		/// </summary>
		public override void execute()
		{
			preExecute();
			try 
			{
				System.String elementName = XmlFactory.Instance.XmlUtilities.getNewClassDefaultName("Group");
				XmlNode node = XmlFactory.Instance.StructureDOMWriter.write(elementName, XmlGroupConst.STEREOTYPE);
				base.write(node);
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( e.Message );
			}
			finally
			{
				postExecute();
			}
		}
	}
}
