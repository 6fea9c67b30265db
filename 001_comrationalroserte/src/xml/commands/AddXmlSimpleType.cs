/*
 * Adds an XML simple type structure. A default class name built from "SimpleType" and the simple
 * type stereotype go into a DOM node, which XmlStructure.write applies to the current selection;
 * errors are logged and postExecute always runs.
 */
using System;
using System.Xml;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands
{
	public class AddXmlSimpleType : XmlStructure
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlSimpleType()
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
				System.String className = XmlFactory.Instance.XmlUtilities.getNewClassDefaultName("SimpleType");
				XmlNode node = XmlFactory.Instance.StructureDOMWriter.write(className, XmlSimpleTypeConst.STEREOTYPE);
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
