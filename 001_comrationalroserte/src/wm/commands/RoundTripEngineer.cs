/*
 * Runs one round-trip engineering command between source files and the model in one of three
 * modes: forward, reverse, or reverse into a new virtual directory. execute resets reporting,
 * creates a fresh result object and parses the current selection, all inside one action and undo
 * interval. It then either commits at once, when wizards are bypassed, or shows a wizard sheet
 * over the result. commit reads the run kind, the result and the selected-item parser that execute
 * left in the fields, so it depends on execute having run first. It parses the chosen files into
 * parse data and builds a metamodel from them and another from the model. It synchronizes the two
 * and writes the outcome either into the model or out to code.
 */
using System;
using com.rational.rose.rte.common.commands;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services;
using com.rational.rose.rte.common.services.modelwriter;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.wm.interaction.wizards;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.models.metaModel.synchronizer;
using com.rational.rose.rte.wm.persistantStorage;
using com.rational.rose.rte.wm.services;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData;
using com.rational.rose.rte.wm.services.metaModelConstruction.fromRoseModel;
using com.rational.rose.rte.wm.services.parser;
using System.Windows.Forms;
namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Command object whose three fields carry one run's state from execute into commit and the
	/// private pipeline steps; each execute overwrites them.
	/// </summary>
	public class RoundTripEngineer : AbstractCommand, ICommandCallback, IRoundTripEngineer
	{
		/// <summary>
		/// Reads through to the reporting facade; execute clears the status messages at the start
		/// of each run, so this reflects the latest run.
		/// </summary>
		public virtual IStatusMessageSummary StatusMessageSummary
		{
			get
			{
				return m_ReportingFacade.StatusMessageSummary;
			}
			
		}
		/// <summary>
		/// Kind of run set by the last execute; commit and every private step branch on it.
		/// </summary>
		private RoundTripEngineeringType m_rteType;
		/// <summary>
		/// The current run's wizard result, holding the chosen file names, virtual directory
		/// settings and platform, plus the result code that commit checks.
		/// </summary>
		private com.rational.rose.rte.wm.interaction.IRoundTripEngineeringResult m_Result;
		/// <summary>
		/// Created once per instance in InitBlock and refilled on each forward or reverse run;
		/// supplies virtual directories, top-level classes and file lists.
		/// </summary>
		private ISelectedItemParser m_SelectedItemParser;
		
		public RoundTripEngineer()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_SelectedItemParser = new SelectedItemParser();
		}
		
		/// <summary> <p>executes the specified round trip engineering type</p>
		/// 
		/// </summary>
		/// <param name="rteType">An IRoundTripEngineeringType indicating which round trip engineering
		/// type to execute.
		/// </param>
		public virtual void  execute(RoundTripEngineeringType rteType)
		{
			// Stored first because commit, which can run from inside this method when wizards are
			// bypassed, branches on it.
			m_rteType = rteType;
			IRTEFacade rteFacade = m_Factory.RTEFacade;
			prepareExecution();
			
			// Opens the undo interval that is closed near the end of this method, so a normally
			// completing run forms one undo step.
			rteFacade.startActionAndUndointerval();
			
			// Clears the previous run's messages, status file and XML dumps, so reports describe
			// only this run.
			m_ReportingFacade.clearStatusMessages();
			m_ReportingFacade.clearStatusFile();
			m_ReportingFacade.clearXMLDumps();
			
			
			// A new result per run, given this engineer as its callback.
			m_Result = new RoundTripEngineeringResult(rteType, this);

            // Reverse-new has no selection to parse; instead the wizard fields are prefilled from
            // the settings that rememberPreferences saved.
            if (rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
            {
                populateWizardWithPreferences();
            }
            else if(rteType == RoundTripEngineeringType.RTE_REVERSE || rteType == RoundTripEngineeringType.RTE_FORWARD)
			{
                //In case of REVERSE, it is possible that the user selects non file based classes (eg. C++ views
                //deployed into a Domain Package, which in turn is deployed into a Process). In this case, we need
                //to remove these invalid items before parsing. In case of FORWARD, we need to do nothing since
                //the performForward stuff will automatically ignore such items
                try
                {
                    // Fills the parser's virtual directories and top-level classes from the
                    // current selection; commit relies on both for forward and reverse.
                    m_SelectedItemParser.parse(m_Factory.RTEFacade.SelectedItems);

                    if (rteType == RoundTripEngineeringType.RTE_REVERSE)
                    {
                        // Reverse narrows the classes before capturing the file information, which
                        // the directory check below and the wizard read from the result.
                        m_SelectedItemParser.stripClassesWhichDontHaveFileNameSet();
                        m_Result.SelectedItemFileInformation = m_SelectedItemParser.getSelectedItemFileInformation(true);
                    }
                }
                catch (NoValidSelectedItemsException)
                {
                    // Reported and swallowed: for reverse the result's file information is then
                    // left unset, and the reverse branch below skips the wizard.
                    m_ReportingFacade.reportStatus(this, StatusType.ERROR, "SELECTED_ITEMS_NO_VALID_ITEMS");
                }
			}

            // Bypassing wizards commits immediately with a silent callback; reverse-new is
            // excluded, so it always reaches its wizard.
            if (m_PersistantStorageFacade.bypassWizards() && m_rteType != RoundTripEngineeringType.RTE_REVERSE_NEW)
			{
				commit(NullStatusCallback.Instance);
			}
				
			else if(rteType == RoundTripEngineeringType.RTE_FORWARD)
			{
				// The first sheet runs the progress page; a false return is reported as no valid
				// items, but the completion page is still shown.
				FEWizardSheet feWizard = new FEWizardSheet(m_Result, rteType);
                if (!feWizard.showProgressBarPage())
                {
                    m_ReportingFacade.reportStatus(this, StatusType.ERROR, "SELECTED_ITEMS_NO_VALID_ITEMS");
                }
                
				// A second sheet over the same result shows the completion page.
				feWizard = new FEWizardSheet(m_Result, rteType);
				feWizard.showCompletion();
			}			
			// An invalid selection, reported above, left no file information: no wizard then.
			else if(rteType == RoundTripEngineeringType.RTE_REVERSE && m_Result.SelectedItemFileInformation != null)
			{
				ISelectedItemFileInformation fileInfo = m_Result.SelectedItemFileInformation;
				IFileSystemElementCollection elementCollection = fileInfo.SelectedDirectories;

				IFileSystemElement element;
				bool showREWizard = true;
				// Checks every selected directory, not just the first, so each missing one shows
				// its own error box and opens the property specification once.
				while (elementCollection.hasMoreElements())
				{
					element = elementCollection.nextElement();
					//if a directory exist in the selected directories that doesn't exist on disk
					if(!element.exists())
					{
						showREWizard = false;
						//show invalid directory error
						MessageBox.Show(DialogProperties.ERROR_INVALID_DIRECTORY_FOR_PHYSICAL_LOCATION, DialogProperties.ERROR_MESSAGE_TITLE, MessageBoxButtons.OK);
						//open Property Spec for user
						OpenPropertySpecification openCmd = new OpenPropertySpecification();
						openCmd.execute();
					}
				}
				// Rewinds the collection's cursor, which nextElement advances and which persists
				// between walks, so later readers start from the first element.
				elementCollection.resetIndex();
                if (showREWizard)
                {
                   REWizardSheet reWizard = new REWizardSheet(m_Result, rteType);
			       reWizard.display();
                }
			}
            else if (rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
            {
                // Reverse-new always shows its wizard, with the fields prefilled earlier.
                REWizardSheet reWizard = new REWizardSheet(m_Result, rteType);
			    reWizard.display();
            }

			// Closes the interval opened at the start of execute.
			rteFacade.completeActionAndUndointerval();

			cleanupExecution();			
		}
		
		/// <summary> Termination of the wizard sequence.
		/// The commit process will use the result code of the wizard to determine
		/// if code generation or model updates should occur.
		/// 
		/// </summary>
		/// <param name="statusCallback">Status call back used to notify listener of progress.</param>
		public virtual bool commit(IStatusCallback statusCallback)
		{
			// The wizard's result code; with wizards bypassed it is not consulted, since the
			// bypass flag alone lets the commit proceed.
			IUserInteractionResultCode resultCode = m_Result.ResultCode;
			IPersistantStorageFacade psFacade = m_Factory.PersistantStorageFacade;
			IStatusCallback nullStatusCallback = NullStatusCallback.Instance;
			bool debugLoggingEnabled = psFacade.DebugLoggingEnabled;
						
			if (resultCode is UserCompleted || m_PersistantStorageFacade.bypassWizards())
			{
                if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
                {
                    // Saves the wizard's directory settings before any other work, so the next
                    // reverse-new is prefilled even if this one finds no files.
                    rememberPreferences();
                }

                if (m_rteType == RoundTripEngineeringType.RTE_REVERSE || m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
				{
					// Rebuilds the parser's file list from the names left in the result, so
					// parsing uses the files confirmed in the wizard.
					m_SelectedItemParser.repopulateWithFileList(m_Result.SelectedFileNames, m_rteType);

					// An empty list is reported here; the checks below then return before any
					// parsing.
					if (m_SelectedItemParser.getSelectedItemFileInformation(false).SelectedFiles.Count == 0)
					{
						m_ReportingFacade.reportStatus(this, StatusType.ERROR, "PARSER_NO_VALID_FILES");
					}
				}
				else if (m_rteType == RoundTripEngineeringType.RTE_FORWARD)
				{
					// Forward writes missing file-name tag values onto the top-level classes
					// before the code is generated.
					writeFileNamesBackToRose();
				}

                // Early exits: reverse-new stops when no files were chosen, while reverse and
                // forward also stop when no virtual directory was selected. Each returns true, as
                // a full run does, and skips closing the reporting files.
                if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
                {
                    if (m_SelectedItemParser.getSelectedItemFileInformation(false).SelectedFiles.Count == 0)
                    {
                        return true;
                    }
                }
                else
                {
                    // Example: a forward run with one selected virtual directory but zero selected
                    // files returns here.
                    if (m_SelectedItemParser.SelectedVirtualDirectories.Length == 0 ||
                        (m_rteType == RoundTripEngineeringType.RTE_REVERSE && m_SelectedItemParser.getSelectedItemFileInformation(false).SelectedFiles.Count == 0) ||
                        (m_rteType == RoundTripEngineeringType.RTE_FORWARD && m_SelectedItemParser.getSelectedItemFileInformation(true).SelectedFiles.Count == 0))
                    {
                        return true;
                    }
                }

                //the orginal parse Data before synchronize

                IParseData originalParseData = parse(statusCallback, "Original parse data");

                //the original meta model before synchronize
                IWmMetaModel originalMetaModel = constructMetaModelFromParseData(statusCallback, originalParseData,
                    "Original Metamodel from parse data");

                //the original meta model from Rose
                IWmMetaModel originalPersistentMetaModel = constructMetaModelFromRose(statusCallback,
                    "Original Metamodel from Rose");

                //the updated meta model after synchronize
                IWmMetaModel updatedMetaModel = synchronize(statusCallback, originalMetaModel, originalPersistentMetaModel,
                    "Synched Metamodel");

                // The direction picks the target: both reverse modes write the synchronized
                // metamodel into the model, and forward writes it to code. Both receive the
                // original parse data.
                if (m_rteType == RoundTripEngineeringType.RTE_REVERSE || m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
                {
                    pushChangesToRose(statusCallback, originalParseData, updatedMetaModel);
                }
                else
                {
                    pushChangesToCode(statusCallback, originalParseData, updatedMetaModel);
                }

                // After a reverse-new, the package whose name matches the virtual directory
                // entered in the wizard gets the focus.
                if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
                {

                    String packageName = m_Result.VirtualDirectoryName;
                    IRTEPackage package = WebModelerFactory.Instance.RTEFacade.getPackageByName(packageName);
                    package.setFocus();
                }

                // Reached only after the whole pipeline has run.
                m_ReportingFacade.closeReportingFiles();   
			}
			// Every path returns true, including a cancelled wizard, which does nothing.
			return true;				
		}
		
		/// <summary>
		/// Chooses the files to parse by run kind, parses them, dumps the parse data as XML under
		/// the given name and returns it.
		/// </summary>
		private  IParseData parse(IStatusCallback statusCallback, String xmlDumpName)
		{
			IWmParser parser = m_Factory.Parser;
            IFileSystemElementCollection fsElements = null;
            // Reverse-new takes the wizard's fully qualified file names directly instead of the
            // parser's lists.
            if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
            {
                fsElements = m_FileSystemFacade.createEmptyFileCollection();
                String[] fileNames = m_Result.SelectedFileNames;
                for (int i = 0; i < fileNames.Length; i++)
                {
                    fsElements.addElement(m_FileSystemFacade.createFileSystemElementFromQualifiedFileName(fileNames[i]));                   
                }            
            }
            else if (m_rteType == RoundTripEngineeringType.RTE_FORWARD)
            {
                // Forward removes files that do not exist on disk from this collection, then
                // rewinds it so the parser walks it from the start.
                fsElements = m_SelectedItemParser.getSelectedItemFileInformation(true).SelectedFiles;
                while (fsElements.hasMoreElements())
                {
                    IFileSystemElement fsElement = fsElements.nextElement();
                    if (!fsElement.exists())
                    {
                        fsElements.removeCurrentElement();
                    }
                }
                fsElements.resetIndex();

            }
            else
            {
                // Reverse uses the file list that commit rebuilt from the wizard's names.
                fsElements = m_SelectedItemParser.getSelectedItemFileInformation(false).SelectedFiles;
            }
			IParseData parseData = parser.parse(fsElements, statusCallback);		
			IXmlTraverser parseDataTraverser = new ParseDataTraverser(parseData);
			
			m_ReportingFacade.xmlDump(xmlDumpName, parseDataTraverser);
			
			return parseData;
		}
		
		/// <summary>
		/// Builds the code-side metamodel from parse data placed into virtual directories, resolves
		/// its links, dumps it as XML and returns it.
		/// </summary>
		private  IWmMetaModel constructMetaModelFromParseData(IStatusCallback statusCallback, IParseData parseData, String xmlDumpName)
		{
			IWmMetaModelFromParseDataConstructor constructor = m_Factory.MetaModelFromParseDataConstructor;
			IVirtualDirectoryCollection virtualDirs = WmMetaModelFactory.createVirtualDirectoryCollection();
            // Reverse-new has no existing package, so a single virtual directory is built from the
            // wizard's name, URL, physical location and platform.
            if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
            {
                Platform platform = m_Result.Platform;
                String url = m_Result.UrlName;
                String name = m_Result.VirtualDirectoryName;
                String physicalLocation = m_Result.PhysicalLocation;
                String[] validExtensions = platform.ValidExtensions;
                virtualDirs.addElement(WmMetaModelFactory.createVirtualDirectory(name, url, m_FileSystemFacade.createFileSystemElementFromQualifiedFileName(physicalLocation), platform));
            }
            else
            {
                // Other modes map each selected package to its virtual directory.
                IRTEPackage[] selectedDirs = m_SelectedItemParser.SelectedVirtualDirectories;
                for (int i = 0; i < selectedDirs.Length; i++)
                {
                    virtualDirs.addElement(m_WmUtilities.getVirtualDirectory(selectedDirs[i]));
                }            
            }
			IWmMetaModel metaModel = constructor.construct(parseData, virtualDirs, statusCallback);
			// Links are resolved on the finished model before it is dumped and returned to commit
			// for synchronizing.
			WmMetaModelFactory.Resolver.resolveLinks(metaModel);
			IXmlTraverser metaModelTraverser = new WmMetaModelXMLGraph(metaModel);
			
			m_ReportingFacade.xmlDump(xmlDumpName, metaModelTraverser);
			
			return metaModel;
		}
		
		/// <summary>
		/// Reads the model for the selected virtual directories and top-level classes and dumps it.
		/// Reverse-new instead returns an empty, undumped metamodel, so the parsed side is
		/// synchronized against nothing.
		/// </summary>
		private  IWmMetaModel constructMetaModelFromRose(IStatusCallback statusCallback, String xmlDumpName)
		{		
            if (m_rteType != RoundTripEngineeringType.RTE_REVERSE_NEW)
            {
                IRTEPackage[] selectedVirtualDirs = m_SelectedItemParser.SelectedVirtualDirectories;
                IRTEClass[] topLevelClasses = m_SelectedItemParser.TopLevelClasses;
                IWmMetaModelFromRoseConstructor constructor = m_Factory.MetaModelFromRoseConstructor;
                IWmMetaModel metaModel = constructor.constructMetamodel(selectedVirtualDirs, topLevelClasses);
                IXmlTraverser metaModelTraverser = new WmMetaModelXMLGraph(metaModel);

                m_ReportingFacade.xmlDump(xmlDumpName, metaModelTraverser);

                return metaModel;
            }
            return WmMetaModelFactory.createMetaModel();
		}
		
		/// <summary>
		/// The synchronizer takes the source side first: the parsed code for reverse modes and the
		/// model for forward. The result is dumped under the given name and returned.
		/// </summary>
		private  IWmMetaModel synchronize(IStatusCallback statusCallback, IWmMetaModel metaModelFromParseData, IWmMetaModel metaModelFromRose, String xmlDumpName)
		{
			IWmMetaModelSynchronizer synchronizer = m_Factory.MetaModelSynchronizer;
			IWmMetaModel synchedModel = null;
			
			//For reverse engineering, construct a new meta model that represents
			//what should be written into Rose, but isnt there yet.
            if (m_rteType == RoundTripEngineeringType.RTE_REVERSE || m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
			{
				synchedModel = synchronizer.synchronize(statusCallback, metaModelFromParseData, metaModelFromRose);
			}
				//For Forward engineering, construct a new meta model that represents
				//what should be written out to code, but isnt there yet
			else
			{
				synchedModel = synchronizer.synchronize(statusCallback, metaModelFromRose, metaModelFromParseData);
			}
			
			IXmlTraverser syncedMetaModelTraverser = new WmMetaModelXMLGraph(synchedModel);
			
			m_ReportingFacade.xmlDump(xmlDumpName, syncedMetaModelTraverser);
			
			return synchedModel;
		}
		
		/// <summary>
		/// Does nothing unless the factory reports its RTE facade as set. Otherwise it writes under
		/// a temporarily overridden default language, then restores it.
		/// </summary>
		private  void  pushChangesToRose(IStatusCallback statusCallback, IParseData parseData, IWmMetaModel synchronizedMetaModel)
		{
			//pass the files with parse errors to the model writer, so that it can make sure NOT
			//to generate a new ID for these classes
			if (m_Factory.RTEFacadeSet)
			{
				//Store off the current default language
				String savedDefaultLanguage = m_Factory.RTEFacade.DefaultLanguage;
				//Override the current default language during the modelwriting operation so
				//that wizards that do a "newOfType()" get the "Web Modeler" language
				m_Factory.RTEFacade.DefaultLanguage = "Web Modeler";
				IModelWriter modelWriter = m_Factory.ModelWriter;
				modelWriter.writemodel(synchronizedMetaModel, parseData.FilesWithParseErrors, statusCallback);
				//Restore the default language
				m_Factory.RTEFacade.DefaultLanguage = savedDefaultLanguage;			
				
				// Called again after writing only to dump the model's new state as the final
				// metamodel; its return value is discarded.
				constructMetaModelFromRose(statusCallback, "Final Metamodel from Rose");
			}
		}
		
		/// <summary>
		/// The code writer receives the parse data, the synchronized metamodel and the files with
		/// parse errors.
		/// </summary>
		private  void  pushChangesToCode(IStatusCallback statusCallback, IParseData parseData, IWmMetaModel synchronizedMetaModel)
		{
			IWmCodeWriter codeWriter = m_Factory.CodeWriter;
			codeWriter.writeCode(statusCallback, parseData, synchronizedMetaModel, parseData.FilesWithParseErrors);
		}
		
		/// <summary>
		/// For each top-level class without a file-name tag value, reports a status and writes the
		/// file name back; classes that already have it are left alone.
		/// </summary>
		private  void  writeFileNamesBackToRose()
		{
			IRTEClass[] selectedClasses = m_SelectedItemParser.TopLevelClasses;
			
			for(int i = 0; i < selectedClasses.Length; i++)
			{
				IRTEClass currClass = selectedClasses[i];
				if(!m_WmUtilities.isFileNameTagValueSet(currClass))
				{
					m_ReportingFacade.reportStatus(this, StatusType.ROSE_STATUS, "RTE_WRITING_FILENAME_TO_ROSE", currClass.Name);
					//If the file name tag value is not set
					m_WmUtilities.writeFileNameBackToRose(currClass);
				}
			}
		}
		
		
		/// <summary>
		/// Prefills the result from stored settings. The platform is looked up from its stored
		/// extension string, matching rememberPreferences, which stores the platform's default
		/// extension.
		/// </summary>
		private  void  populateWizardWithPreferences()
		{
            IWmPersistantStorageFacade psFacade = m_Factory.PersistantStorageFacade;
			m_Result.PhysicalLocation = psFacade.LastVirtualDirectoryLocation;
			m_Result.UrlName = psFacade.LastVirtualDirectoryURL;
			m_Result.VirtualDirectoryName = psFacade.LastVirtualDirectoryName;
			m_Result.Platform = com.rational.rose.rte.wm.constants.Platform.getTypeGivenFileExtension(psFacade.LastVirtualDirectoryPlatformTypeAsString);
		}
		
		/// <summary>
		/// Counterpart of populateWizardWithPreferences: stores the wizard's choices for the next
		/// reverse-new run.
		/// </summary>
		private  void  rememberPreferences()
		{
			IWmPersistantStorageFacade psFacade = m_Factory.PersistantStorageFacade;
			psFacade.LastVirtualDirectoryLocation = m_Result.PhysicalLocation;
			psFacade.LastVirtualDirectoryName = m_Result.VirtualDirectoryName;
			psFacade.LastVirtualDirectoryURL = m_Result.UrlName;
			psFacade.LastVirtualDirectoryPlatformType = m_Result.Platform.DefaultExtension;
		}
	}
}
