/*
 * Adds an XML attribute structure. A new default class name built from "Attribute" and the
 * attribute stereotype go into a DOM node, which XmlStructure.write places according to the
 * current selection; failures are only logged and postExecute always runs.
 */
using System;
using System.Xml;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands
{
	public class AddXmlAttribute : XmlStructure
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlAttribute()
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
				System.String attributeName = XmlFactory.Instance.XmlUtilities.getNewClassDefaultName("Attribute");
				XmlNode node = XmlFactory.Instance.StructureDOMWriter.write(attributeName, XmlAttributeConst.STEREOTYPE);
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
