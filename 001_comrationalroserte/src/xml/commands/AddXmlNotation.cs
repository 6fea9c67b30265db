/*
 * Adds an XML notation structure. A default class name built from "Notation" and the notation
 * stereotype go into a DOM node, which XmlStructure.write applies to the current selection; errors
 * are logged and postExecute always runs.
 */
using System;
using System.Xml;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands
{
	public class AddXmlNotation : XmlStructure
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlNotation()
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
				System.String notationName = XmlFactory.Instance.XmlUtilities.getNewClassDefaultName("Notation");
				XmlNode node = XmlFactory.Instance.StructureDOMWriter.write(notationName, XmlNotationConst.STEREOTYPE);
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
