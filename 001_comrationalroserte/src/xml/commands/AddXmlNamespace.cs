/*
 * Creates an XML namespace package, optionally with a schema inside it. When the stored preference
 * asks for it, a dialog collects the namespace and schema data; otherwise a default-named
 * namespace and a default schema are built. Either way the data is first written as DOM nodes. The
 * namespace node then becomes a package, and the schema node, if any, is written into that
 * package. The whole command runs between preExecute and postExecute, so it forms one action and
 * undo interval.
 */
using System;
using System.Xml;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml.interaction;
using com.rational.rose.rte.xml.services.userPreference;
namespace com.rational.rose.rte.xml.commands
{
    public class AddXmlNamespace : XmlCommand
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddXmlNamespace()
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
                XmlNode namespaceNode = null;
                XmlNode schemaNode = null;

                // Use the namespace dialog unless the user chose not to see it again.
                bool showDialog = XmlFactory.Instance.PersistantStorageFacade.showNewNamespaceDialog();
                if (showDialog == true)
                {
                    AddSchemaNamespaceResult dialogResult = displayDialog();

                    // Any result code other than UserCompleted ends the command without touching
                    // the model; the finally block still calls postExecute.
                    if (dialogResult.ResultCode is com.rational.rose.rte.common.interaction.UserCompleted)
                    {
                        // The dialog's "show again" choice is saved only when the user completes
                        // the dialog.
                        XmlFactory.Instance.PersistantStorageFacade.ShowNewNamespaceDialog = dialogResult.ShowDialogAgain;
                        namespaceNode = XmlFactory.Instance.NamespaceDOMWriter.write(dialogResult);

                        // An empty schema file name means no schema was requested, so schemaNode
                        // stays null and only the namespace is created.
                        if (dialogResult.SchemaFileName.CompareTo("") != 0)
                        {
                            schemaNode = XmlFactory.Instance.SchemaDOMWriter.write(dialogResult);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Default Namespace
                    System.String namespaceName = XmlFactory.Instance.XmlUtilities.getNewPackageDefaultName("Namespace");
                    namespaceNode = XmlFactory.Instance.NamespaceDOMWriter.write(namespaceName);
                    // The concatenation yields the name "Schema1", and true marks this schema as
                    // the default one.
                    schemaNode = XmlFactory.Instance.SchemaDOMWriter.write("" + "Schema" + 1, true);
                }
                com.rational.rose.rte.common.uml.interfaces.IRTEPackage namespacePackage = XmlFactory.Instance.NamespaceModelWriter.write(namespaceNode);


                // if a schema node was written, write a schema
                if (schemaNode != null)
                {
                    XmlFactory.Instance.SchemaModelWriter.write(schemaNode, namespacePackage);
                }
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine("AddNamespace::execute() " + e.Message);
            }
            finally
            {
                postExecute();
            }
        }
        private AddSchemaNamespaceResult displayDialog()
        {
            AddSchemaNamespaceResult result = new AddSchemaNamespaceResult();

            // Collects the names of the application's root packages for the dialog. The array is
            // sized from size() and filled in enumeration order.
            IRTEElementCollection childPackages = XmlFactory.Instance.RTEFacade.ApplicationRootPackages;

            // The root packages
            System.String[] existingPackageNames = new System.String[childPackages.size()];
            int i = 0;

            while (childPackages.hasMoreElements())
            {
                existingPackageNames[i++] = childPackages.nextElement().Name;
            }

            // An empty array is never assigned, so with no root packages ExistingPackageNames
            // keeps the value the new result started with.
            if (existingPackageNames.Length > 0)
            {
                result.ExistingPackageNames = existingPackageNames;
            }

            // The dialog is built around the same result object that is returned after display()
            // finishes.
            DialogSheet dialog = new com.rational.rose.rte.xml.interaction.dialogs.AddSchemaNamespaceDialog(result);

            dialog.display();

            return result;
        }


        /// <summary>
        /// Works through each reference model held by ReferenceModelManager, finding that model or
        /// opening it if it is not loaded. For every listed namespace whose package exists and has
        /// the XML namespace stereotype, it adds a dependency from the schema to that package,
        /// labelled with the namespace prefix.
        /// </summary>
        private void addReferenceToNamespaces(com.rational.rose.rte.common.uml.interfaces.IRTEComponent schema)
        {
            ReferenceModelManager referenceManager = new ReferenceModelManager();
            ReferenceModel[] referenceModels = referenceManager.ReferenceModels;

            if (referenceModels == null)
            {
                return;
            }

            com.rational.rose.rte.common.uml.interfaces.IRTEFacade rteFacade = XmlFactory.Instance.RTEFacade;

            for (int i = 0; i < referenceModels.Length; i++)
            {
                ReferenceModel referenceModel = referenceModels[i];

                com.rational.rose.rte.common.uml.interfaces.IRTEPackage theModel = null;

                if ((theModel = rteFacade.getModel(referenceModel.ModelFileLocation)) == null)
                {
                    theModel = rteFacade.openModel(referenceModel.ModelFileLocation);
                }

                // A model that can neither be found nor opened ends the whole method, so later
                // reference models are not processed.
                if (theModel == null)
                {
                    return;
                }

                foreach (ReferenceNamespace referenceNamespace in referenceModel.ReferenceNamespaces)
                {
                    com.rational.rose.rte.common.uml.interfaces.IRTEPackage anXmlNamespacePackage = rteFacade.getPackageByName(referenceNamespace.NamespaceName);

                    if (anXmlNamespacePackage != null && anXmlNamespacePackage.Stereotype.CompareTo(com.rational.rose.rte.xml.constants.XmlNamespaceConst.STEREOTYPE) == 0)
                    {
                        XmlFactory.Instance.UMLDependencyModelWriter.write(schema, anXmlNamespacePackage, referenceNamespace.NamespacePrefix);
                    }
                }
            }
        }
    }
}
