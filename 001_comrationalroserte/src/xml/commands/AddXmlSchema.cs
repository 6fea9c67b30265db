using System;
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml.commands.domWriter;
namespace com.rational.rose.rte.xml.commands
{
	/// <summary>
	/// Command for adding an XML schema.
	/// </summary>
	public class AddXmlSchema : XmlCommand
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddXmlSchema()
		{
		}
		/// <summary>
		/// Execute the command.
		/// </summary>
		public override void execute()
		{
			preExecute();
			try 
			{
				// Need to get a unique name for the schema.
				// The name will be used to create the file location.
				// The file location must be unique.
				System.String schemaName = XmlFactory.Instance.XmlUtilities.getNewComponentDefaultName("Schema");

				XmlNode node = XmlFactory.Instance.SchemaDOMWriter.write(schemaName);

				// The schema goes into the current package, which preExecute() may have changed
				// from the selection.
				IRTEPackage modelPackage = XmlFactory.Instance.XmlUtilities.CurrentPackage;

				XmlFactory.Instance.SchemaModelWriter.write(node, modelPackage);
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine( "AddSchema::execute() " + e.Message );
			}
			finally
			{
				postExecute();
			}
		}
	}
}
