/*
 * Turns a selection of model items into virtual directory packages and top-level page classes,
 * each kept in a Hashtable keyed by RoseUid, and builds file information for round-trip
 * engineering from them. parse clears both tables and walks the selection. Virtual directories are
 * added along with their classes, other packages are searched recursively, and classes are mapped
 * to their owning Server or Client Page. A top-level class found outside a virtual-directory walk
 * also adds its virtual root directory. repopulateWithFileList later reconciles both tables and
 * the file information against a list of file names, and getSelectedItemFileInformation(true)
 * rebuilds the file information from the tables.
 */
using System;
using System.Collections;
using com.rational.rose;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.utility;
namespace com.rational.rose.rte.wm.commands
{
	
	
	public class SelectedItemParser:ISelectedItemParser
	{
        /// <summary>
        /// Copies the table's values into a new array, in Hashtable enumeration order rather than
        /// selection order. An empty table gives an empty array.
        /// </summary>
        virtual public IRTEClass[] TopLevelClasses
        {
            get
            {
                int capacityIRTEClassArray = m_TopLevelClasses.Count;
                IRTEClass[] classes = new IRTEClass[capacityIRTEClassArray];
                IEnumerator classEnumerator = m_TopLevelClasses.Values.GetEnumerator();
                int index = 0;
                while (classEnumerator.MoveNext())
                    classes[index++] = (IRTEClass) classEnumerator.Current;
                
                return classes;
            }
            
        }
        /// <summary>
        /// Same copy pattern as TopLevelClasses. repopulateWithFileList uses this array as the
        /// search scope when it resolves classes from file names.
        /// </summary>
        virtual public IRTEPackage[] SelectedVirtualDirectories
        {
            get
            {
                int capacityIRTEPackageArray = m_SelectedVirtualDirectories.Count;
                IRTEPackage[] selectedVirtualDirectories = new IRTEPackage[capacityIRTEPackageArray];
                IEnumerator selectedVirtualDirectoriesEnumerator = m_SelectedVirtualDirectories.Values.GetEnumerator();
                int index = 0;
                while (selectedVirtualDirectoriesEnumerator.MoveNext())
                    selectedVirtualDirectories[index++] = (IRTEPackage) selectedVirtualDirectoriesEnumerator.Current;
                return selectedVirtualDirectories;
            }
            
        }

        /// <summary>
        /// Maps a package RoseUid to its IRTEPackage, so a directory that is selected twice or
        /// reached through several classes is stored once.
        /// </summary>
        private Hashtable m_SelectedVirtualDirectories;
		/// <summary>
		/// Maps a class RoseUid to its IRTEClass.
		/// </summary>
		private Hashtable m_TopLevelClasses;
		/// <summary>
		/// Starts empty. createSelectedItemFileInformation replaces it, and repopulateWithFileList
		/// edits it in place.
		/// </summary>
		private ISelectedItemFileInformation m_SelectedItemFileInformation;
		private IPersistantStorageFacade m_psFacade;
		private IReportingFacade m_ReportingFacade;
		private IWmUtilities m_WmUtilities;
		
		internal SelectedItemParser() : base()
		{
			m_SelectedVirtualDirectories = new Hashtable();
			m_TopLevelClasses = new Hashtable();
			m_SelectedItemFileInformation = new SelectedItemFileInformation();
			m_WmUtilities = WebModelerFactory.Instance.WmUtilities;
			m_psFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			m_ReportingFacade = WebModelerFactory.Instance.ReportingFacade;
		}

        /// <summary>
        /// With false, returns the current object as it is, including any edits from
        /// repopulateWithFileList. With true, discards it and rebuilds it from the two tables.
        /// </summary>
        public virtual ISelectedItemFileInformation getSelectedItemFileInformation(bool constructFromSelectedClasses)
        {
            if (constructFromSelectedClasses)
                createSelectedItemFileInformation();
            return m_SelectedItemFileInformation;
        }
		
		/// <summary>
		/// Adds directories first, each with its file system element and platform, then one
		/// selected file for each top-level class.
		/// </summary>
		private void  createSelectedItemFileInformation()
		{
			m_SelectedItemFileInformation = new SelectedItemFileInformation();
			IEnumerator selectedVirtualDirectoriesEnumerator = m_SelectedVirtualDirectories.Values.GetEnumerator();
			IVirtualDirectory aVirtualDirectory;
            while (selectedVirtualDirectoriesEnumerator.MoveNext())
			{
				aVirtualDirectory = m_WmUtilities.getVirtualDirectory((IRTEPackage) selectedVirtualDirectoriesEnumerator.Current);
				m_SelectedItemFileInformation.addSelectedDirectory(aVirtualDirectory.FileSystemElement, aVirtualDirectory.Platform);
			}
			IEnumerator topLevelClassesEnumerator = m_TopLevelClasses.Values.GetEnumerator();
            while (topLevelClassesEnumerator.MoveNext())
            {
                IRTEClass aClass = (IRTEClass) topLevelClassesEnumerator.Current;
                IFileSystemElement currentFileSystemElement = m_WmUtilities.getFileSystemElementFromRTEClass(aClass);
                m_SelectedItemFileInformation.addSelectedFile(currentFileSystemElement);
            }
		}
		
        /// <summary>
        /// Reconciles in five passes. First, it collects the UIDs of top-level classes that match a
        /// listed file. Second, it drops the unmatched classes. Third, it adds classes resolved
        /// from the file names. Fourth, in reverse mode only, it drops files that are not listed.
        /// Fifth, it adds listed files that are missing. Example: the table holds A and B, and only
        /// A's file is listed. In reverse mode B is removed; in forward mode B is removed only if
        /// its file name tag is set.
        /// </summary>
        public virtual void repopulateWithFileList(System.String[] fullyQualifiedFileNames, RoundTripEngineeringType rteType)
        {
            int index;
            System.Collections.ArrayList tmpUIDArray = new System.Collections.ArrayList(10);
            for (index = 0; index < fullyQualifiedFileNames.Length; index++)
            {
                IEnumerator topLevelClassesValuesEnumerator = this.m_TopLevelClasses.Values.GetEnumerator();
                bool flag = false;
                // The flag stops the scan at the first matching class, so each file name
                // contributes at most one UID.
                while (topLevelClassesValuesEnumerator.MoveNext() && !flag)
                {
                    IRTEClass aClass = (IRTEClass) topLevelClassesValuesEnumerator.Current;                  
                    if (this.m_WmUtilities.isMatch(aClass, fullyQualifiedFileNames[index]))
                    {
                        tmpUIDArray.Add(aClass.RoseUid);
                        flag = true;
                    }
                }
            }
            // Enumerates a copy of the keys, because removing from a Hashtable while enumerating
            // it directly makes the enumerator throw.
            IEnumerator topLevelClassesValuesEnumerator2 = new ArrayList(this.m_TopLevelClasses.Keys).GetEnumerator();
            while (topLevelClassesValuesEnumerator2.MoveNext())
            {
                System.String aString = ((System.String) topLevelClassesValuesEnumerator2.Current);
                if (!tmpUIDArray.Contains(aString))
                {
                    if (this.m_psFacade.DebugLoggingEnabled)
                    {
                        IRTEClass aClass = (IRTEClass) this.m_TopLevelClasses[aString];
                        this.m_ReportingFacade.reportNonLocalizedDebugStatus(this, aClass.Name + " removed from selected top-level classes because it was deselected.");
                    }
                    IRTEClass currentRTEClass = (IRTEClass) m_TopLevelClasses[aString];   
                    // In forward mode a deselected class is removed only when its file name tag
                    // value is set, and one without it stays. Reverse mode always removes it. Any
                    // other rteType removes nothing.
                    if (rteType == RoundTripEngineeringType.RTE_FORWARD)
                    {
						if (m_WmUtilities.isFileNameTagValueSet(currentRTEClass))
                        {
                            SupportClass.HashtableRemove(m_TopLevelClasses, aString);
                        }
                    }
                    else if (rteType == RoundTripEngineeringType.RTE_REVERSE)
                    {
                        SupportClass.HashtableRemove(m_TopLevelClasses, aString);
                    }
                }
            }
            for (int i = 0; i < fullyQualifiedFileNames.Length; i++)
            {
                // Looks for the class only within the selected virtual directories. A null result
                // leaves the file to be handled by the file-list passes alone.
                IRTEClass aClass = this.m_WmUtilities.getRTEClassGivenVirtualDirectoriesAndFullyQualifiedFileName(SelectedVirtualDirectories, fullyQualifiedFileNames[i]);                
                if (aClass != null)
                {
                    System.String str = aClass.RoseUid;
                    // Classes matched in the first pass are already in the table, so only newly
                    // resolved classes are logged and stored.
                    if (!tmpUIDArray.Contains(str))
                    {
                        if (m_psFacade.DebugLoggingEnabled)
                            m_ReportingFacade.reportNonLocalizedDebugStatus(this, aClass.Name + " added to selected top-level classes because it was selected.");
                        SupportClass.PutElement(m_TopLevelClasses, str, aClass);
                    }
                }
            }
            if (rteType == RoundTripEngineeringType.RTE_REVERSE)
            {
                // Removes entries through the collection's own removeCurrentElement while walking
                // it, then calls resetIndex to rewind the collection's cursor after the walk.
                IFileSystemElementCollection fileSystemElementEnumerator = m_SelectedItemFileInformation.SelectedFiles;
                while (fileSystemElementEnumerator.hasMoreElements())
                {
                    IFileSystemElement currentFileSystemElement = fileSystemElementEnumerator.nextElement();
                    if (!Utilities.stringArrayContains(fullyQualifiedFileNames, currentFileSystemElement.FullyQualifiedName))
                    {
                        if (m_psFacade.DebugLoggingEnabled)
                            m_ReportingFacade.reportNonLocalizedDebugStatus(this, currentFileSystemElement.Name + " removed from selected files because it was deselected.");
                        fileSystemElementEnumerator.removeCurrentElement();
                    }
                }
                fileSystemElementEnumerator.resetIndex();
            }
            // Runs in both modes, adding any listed file that is not already contained. In forward
            // mode files are therefore only added, never removed.
            for (int i = 0; i < fullyQualifiedFileNames.Length; i++)
            {
                String strFile = fullyQualifiedFileNames[i];
                if (!m_SelectedItemFileInformation.containsFile(strFile))
                {
                    if (m_psFacade.DebugLoggingEnabled)
                        m_ReportingFacade.reportNonLocalizedDebugStatus(this, strFile + " added to selected file list because it was selected.");
                    m_SelectedItemFileInformation.addSelectedFile(strFile);
                }
            }
        }
		
        /// <summary>
        /// Replaces both tables, so each call starts a fresh selection, and leaves the file
        /// information untouched until it is rebuilt. Throws NoValidSelectedItemsException when an
        /// item cannot be identified, when it is neither a package nor a class, or when no virtual
        /// directory ends up selected. Example: a Server Page class under virtual directory V adds
        /// both the class and V, while a plain package that holds no page classes leaves the tables
        /// empty and throws.
        /// </summary>
        public virtual void  parse(System.Object[] selectedItems)
        {
            IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
            m_SelectedVirtualDirectories = new Hashtable();
            m_TopLevelClasses = new Hashtable();
            for (int index = 0; index < selectedItems.Length; index++)
            {
                System.String id = rteFacade.identifyUsingNativeClass(selectedItems[index]);
                if (id == null)
                    throw new NoValidSelectedItemsException();
                if (id.Equals(ElementNames_Fields.idPackage))
                {
                    IRTEPackage aPackage = rteFacade.getPackage(selectedItems[index]);
                    // This stereotype comparison is case-sensitive, unlike the ToUpper comparisons
                    // in SynchronizeModification.
                    if (aPackage.Stereotype.Equals("Virtual Directory"))
                        addVirtualDirectoryToList(aPackage, true);
                    else
                        addPackageToList(aPackage);
                }
                else if (id.Equals(ElementNames_Fields.idClass))
                {
                    IRTEClass aClass = rteFacade.getClass(selectedItems[index]);
                    addClassToList(aClass, false);
                }
                else
                {
                    throw (new NoValidSelectedItemsException());
                }
            }
            // Only writes debug status lines and changes no state.
            if (m_psFacade.DebugLoggingEnabled)
            {
                IEnumerator selectedVirtualDirectoriesEnumerator = m_SelectedVirtualDirectories.Values.GetEnumerator();
                IRTEPackage currentSelectedVirtualDirectory;
                while (selectedVirtualDirectoriesEnumerator.MoveNext())
                {
                    currentSelectedVirtualDirectory = (IRTEPackage)selectedVirtualDirectoriesEnumerator.Current;
                    m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Virtual Directory: " + currentSelectedVirtualDirectory.Name + " was selected.");
                }
                IEnumerator topLevelClassesEnumerator = m_TopLevelClasses.Values.GetEnumerator();
                while (topLevelClassesEnumerator.MoveNext())
                {
                    IRTEClass aClass = (IRTEClass)topLevelClassesEnumerator.Current;
                    m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Top Level Class: " + aClass.Name + " was selected.");
                }
            }
            if (m_SelectedVirtualDirectories.Count == 0)
                throw new NoValidSelectedItemsException();
        }
		
        /// <summary>
        /// Recurses depth-first into child packages before handling the package's own classes,
        /// printing each name to the console. Nested virtual directories are walked like plain
        /// packages here and are recorded only through addTopLevelClass.
        /// </summary>
        private void  addPackageToList(IRTEPackage aPackage)
        {
            IRTEClass[] classesInPackage = aPackage.Classes;
            IRTEPackage[] packagesInPackage = aPackage.Packages;
            for (int i = 0; i < packagesInPackage.Length; i++)
            {
                System.Console.Out.WriteLine(packagesInPackage[i].Name);
                addPackageToList(packagesInPackage[i]);
            }
            for (int i = 0; i < classesInPackage.Length; i++)
            {
                System.Console.Out.WriteLine(classesInPackage[i].Name);
                addClassToList(classesInPackage[i], false);
            }
        }
		
        /// <summary>
        /// Maps a class to the page that owns its file. A Server Page maps to itself. A Client Page
        /// maps to itself, or, when nested, to its parent if that parent is a Server Page. An HTML
        /// Form maps to its Client Page parent, or to that page's Server Page parent when the page
        /// is nested. Other stereotypes and other parent stereotypes add nothing.
        /// </summary>
        private void  addClassToList(IRTEClass aClass, bool calledFromVirtualDirectoryAdd)
        {
            System.String aStereotype = aClass.Stereotype;
            if (aStereotype.Equals("Server Page"))
            {
                addTopLevelClass(aClass, calledFromVirtualDirectoryAdd);
            }
            else if (aStereotype.Equals("Client Page"))
            {
                if (aClass.IsNestedClass())
                {
                    IRTEClass parentRTEClass = aClass.ParentClass;
                    if (parentRTEClass.Stereotype.Equals("Server Page"))
                        addTopLevelClass(parentRTEClass, calledFromVirtualDirectoryAdd);
                }
                else
                {
                    addTopLevelClass(aClass, calledFromVirtualDirectoryAdd);
                }
            }
            else if (aStereotype.Equals("HTML Form"))
            {
                IRTEClass parentRTEClass = aClass.ParentClass;
                if (parentRTEClass.Stereotype.Equals("Client Page"))
                {
                    if (parentRTEClass.IsNestedClass())
                    {
                        IRTEClass greatParentRTEClass = parentRTEClass.ParentClass;
                        if (greatParentRTEClass.Stereotype.Equals("Server Page"))
                            addTopLevelClass(greatParentRTEClass, calledFromVirtualDirectoryAdd);
                    }
                    else
                    {
                        addTopLevelClass(parentRTEClass, calledFromVirtualDirectoryAdd);
                    }
                }
            }
        }
		
		/// <summary>
		/// During a virtual-directory walk the class is stored directly. Otherwise it is stored
		/// only if its virtual root package and directory resolve and the directory path passes the
		/// emptiness check. That root directory is then added without walking its classes.
		/// </summary>
		private void  addTopLevelClass(IRTEClass aClass, bool calledFromVirtualDirectoryAdd)
		{
			System.String uniqueID = aClass.RoseUid;
			if (!calledFromVirtualDirectoryAdd)
			{
                IRTEPackage virtualRootPackage = m_WmUtilities.getVirtualRootRTEPackage(aClass);
                if (virtualRootPackage == null)
                    return ;

                IVirtualDirectory virtualDirectory = m_WmUtilities.getVirtualDirectory(virtualRootPackage);
                if (virtualDirectory == null)
                    return ;
				if (virtualDirectory.FileSystemElement.FullyQualifiedName.ToUpper().Equals("".ToUpper()))
					return ;
				// Because of the duplicate-UID check, a class reached twice adds its directory
				// only once.
				if (!m_TopLevelClasses.ContainsKey(uniqueID))
				{
					SupportClass.PutElement(m_TopLevelClasses, uniqueID, aClass);
					addVirtualDirectoryToList(virtualRootPackage, false);
				}
			}
			else
				SupportClass.PutElement(m_TopLevelClasses, uniqueID, aClass);
		}
		
		/// <summary>
		/// Packages without the Virtual Directory stereotype are ignored. When calledFromRoot is
		/// true (from parse), the package's direct classes are also added with
		/// calledFromVirtualDirectoryAdd set, which skips the virtual-root lookup. When it is false
		/// (from addTopLevelClass), the package alone is added.
		/// </summary>
		private void  addVirtualDirectoryToList(IRTEPackage aPackage, bool calledFromRoot)
		{
			System.String aStereotype = aPackage.Stereotype;
			if (aStereotype.Equals("Virtual Directory"))
			{
				if (m_WmUtilities.getVirtualDirectory(aPackage).FileSystemElement.FullyQualifiedName.ToUpper().Equals("".ToUpper()))
					return ;
				System.String uniqueID = aPackage.RoseUid;
				// The ContainsKey check makes repeat adds no-ops, so a directory's classes are
				// never walked twice.
				if (!m_SelectedVirtualDirectories.ContainsKey(uniqueID))
				{
					SupportClass.PutElement(m_SelectedVirtualDirectories, uniqueID, aPackage);
					if (calledFromRoot)
					{
						IRTEClass[] classesInPackage = aPackage.Classes;
						for (int index = 0; index < classesInPackage.Length; index++)
							addClassToList(classesInPackage[index], true);
					}
				}
			}
		}
		
		/// <summary>
		/// Walks a copy of the values so removals do not break the enumeration. Each class without
		/// its file name tag value is reported by status key with its name, then removed by
		/// RoseUid.
		/// </summary>
		public virtual void  stripClassesWhichDontHaveFileNameSet()
		{
			IEnumerator topLevelClassEnumerator = new ArrayList(m_TopLevelClasses.Values).GetEnumerator();
			while (topLevelClassEnumerator.MoveNext())
			{
				IRTEClass aClass = (IRTEClass) topLevelClassEnumerator.Current;
				if (!m_WmUtilities.isFileNameTagValueSet(aClass))
				{
					m_ReportingFacade.reportStatus(this, StatusType.ROSE_STATUS, "RTE_IGNORING_BECAUSE_FILENAME_NOT_SET", aClass.Name);
					SupportClass.HashtableRemove(m_TopLevelClasses, aClass.RoseUid);
				}
			}
		}
	}
}
