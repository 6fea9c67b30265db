using System;
using System.Text;

using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.utility
{
	public class WmUtilities : IWmUtilities
	{
		/// <summary>
		/// Looks only at components whose language is "COM" and at classes with the "coclass"
		/// stereotype, and compares each COM "uuid" property to the CLSID ignoring case. The first
		/// match is returned, or null if there is none.
		/// </summary>
		public virtual IRTEClass findCoclassByCLSID(System.String CLSID, IRTEModel model)
		{
			System.String COM = "COM";
			System.String coclass = "coclass";
			System.String uuid = "uuid";
			IRTEClass coclassThatMatches = null;
			IRTEComponent[] comps = model.AllComponents;
			for (int i = 0; i < comps.Length; i++)
			{
				IRTEComponent comp = comps[i];
				if (comp.AssignedLanguage.ToUpper().Equals(COM.ToUpper()))
				{
					IRTEClass[] comClasses = comp.AssignedClasses;
					for (int j = 0; j < comClasses.Length; j++)
					{
						IRTEClass comClass = comClasses[j];
						if (comClass.Stereotype.ToUpper().Equals(coclass.ToUpper()))
						{
							System.String tempCLSID = comClass.getPropertyValue(COM, uuid);
							if (tempCLSID.ToUpper().Equals(CLSID.ToUpper()))
							{
								coclassThatMatches = comClass;
								break;
							}
						}
					}
					// Leaves the outer loop too once a match is found, so later components cannot
					// replace it.
					if (coclassThatMatches != null)
					{
						break;
					}
				}
			}
			return coclassThatMatches;
		}
		
		public virtual bool doesFormContainSubmit(IRTEClass form)
		{
			IRTEAssociation[] associations = form.Associations;
			for (int i = 0; i < associations.Length; i++)
			{
				if ((associations[i].Stereotype.CompareTo("Submit")) == 0)
					return true;
			}
			return false;
		}
		
		public virtual bool doesServerPageContainBuild(IRTEClass serverPage)
		{
			IRTEAssociation[] associations = serverPage.Associations;
			for (int i = 0; i < associations.Length; i++)
			{
				if ((associations[i].Stereotype.CompareTo("Build")) == 0)
					return true;
			}
			return false;
		}
		
		public virtual System.String getBuiltPageName(IRTEClass serverPage)
		{
			// The client page built by a server page defaults to "<server>_Client", with a number
			// suffix if that name is taken.
			System.String clientPageName = tryNameUntilNonDuplicateFound(serverPage, serverPage.Name + "_Client");
			return clientPageName;
		}
		
		public virtual IRTEClass getBuiltPage(IRTEClass serverPage)
		{
			IRTEClass builtPage = null;
			IRTEClass[] clientPages = serverPage.AllNestedClasses;
			for (int i = 0; i < clientPages.Length; i++)
			{
				if (isBuildClientPage(clientPages[i]) == true)
				{
					builtPage = clientPages[i];
					break;
				}
			}
			return builtPage;
		}
		
		public virtual System.String getDefaultClientPageName(IRTEPackage rtePackage)
		{
			return tryNameUntilNonDuplicateFound(rtePackage, "ClientPage");
		}
		
		public virtual System.String getDefaultFormName(IRTEClass owningClass)
		{
			return tryNameUntilNonDuplicateFound(owningClass, "Form");
		}
		
		public virtual System.String getDefaultAttributeName(IRTEClass rteClass)
		{
			// Suffixes begin at 2, so the sequence runs "attribute", "attribute2", "attribute3",
			// and so on.
			int nameSuffix = 2;
			System.String baseElementName = "attribute";
			System.String attributeName = baseElementName;
			if (rteClass != null)
			{
				while (rteClass.doesNestedAttributeNameExist(attributeName))
				{
					attributeName = baseElementName + (nameSuffix++);
				}
			}
			return attributeName;
		}
		
		public virtual System.String getDefaultServerPageName(IRTEPackage rtePackage)
		{
			return tryNameUntilNonDuplicateFound(rtePackage, "ServerPage");
		}
		
		// Returns the proper filename for a Client or Server Page.
		public virtual System.String getFileName(IRTEClass rteClass)
		{
			// Only one level is climbed here, so a class nested two levels deep ends up resolved
			// through its immediate parent.
			if (rteClass.IsNestedClass())
			{
				// Some nested classes such as parameters aren't always assigned to 
				// a component, so use the parent class instead.
				rteClass = rteClass.ParentClass;
			}
			System.String fileName = "";
			
			if (isFileNameTagValueSet(rteClass) == true)
			{
				// Return name taken from filename tag value
				fileName = getTagValueForFileName(rteClass);
			}
			else
			{
				// Compile fileName from class name.
				System.String pageName = rteClass.Name;
				// A class name that already ends in a known platform extension, ignoring case, is
				// used as the file name unchanged. Otherwise the default extension is added below.
				System.String ext = Utilities.getLastToken(pageName, ".");
				if (ext != null)
				{
					System.String[] extensions = Platform.AllValidExtensions;
					if (Utilities.stringArrayContainsIgnoreCase(extensions, ext))
					{
						fileName = pageName;
					}
				}
            
				// Client pages always default to the JSP client extension. Server pages take the
				// default extension of the platform of their own virtual directory.
				if (rteClass.Stereotype.ToUpper().Equals("Client Page".ToUpper()))
				{
					if (fileName.Equals(""))
					{
						fileName = pageName + "." + Platform.JSP.DefaultClientExtension;
					}
				}
				else if (rteClass.Stereotype.ToUpper().Equals("Server Page".ToUpper()))
				{
					if (fileName.Equals(""))
					{
						fileName = pageName + "." + getVirtualDirectory(getVirtualRootRTEPackage(rteClass)).Platform.DefaultExtension;
					}
				}
			}
			return fileName;
		}
		
		/// <summary>
		/// Unique among packages of the root package, using the same suffix scheme that begins at
		/// 2.
		/// </summary>
		public virtual System.String getUniqueVirtualRootName(System.String userEntry)
		{
			int nameSuffix = 2;
			System.String newVRootName = userEntry;
			IRTEPackage rootPackage = WebModelerFactory.Instance.RTEFacade.RootPackage;
			while (rootPackage.doesPackageNameExist(newVRootName))
			{
				newVRootName = userEntry + (nameSuffix++);
			}
			return newVRootName;
		}

		/// <summary>
		/// Tries initialName, then initialName2, initialName3, and so on, until no class of that
		/// name exists in the package or nested in the class. For any other kind of item,
		/// initialName is returned unchecked.
		/// </summary>
		private System.String tryNameUntilNonDuplicateFound(IRTEItem itemToTry, System.String initialName)
		{
			int suffix = 2;
			System.String proposedName = initialName;

			if (itemToTry is IRTEPackage)
			{
				// Use IRTEPackage method to ensure name uniqueness within current package.
				IRTEPackage rtePackage = (IRTEPackage) itemToTry;
				while (rtePackage.doesClassNameExist(proposedName))
				{
					proposedName = initialName +SupportClass.Identity(suffix++);
				}
			}
			else if (itemToTry is IRTEClass)
			{
				// Use IRTEClass method to ensure name uniqueness within current class.
				IRTEClass rteClass = (IRTEClass) itemToTry;
				while (rteClass.doesNestedClassNameExist(proposedName))
				{
					proposedName = initialName + SupportClass.Identity(suffix++);
				}
			}
			return proposedName;
		}
		
		public virtual System.String getDefaultClassNameFromFullyQualifiedFileName(System.String fullyQualifiedName)
		{
			return Utilities.getLastToken(fullyQualifiedName, "\\/");
		}
		
		public virtual IFileSystemElement getFileSystemElementFromRTEClass(IRTEClass rteClass)
		{
			IRTEPackage virtualDirectory = getVirtualRootRTEPackage(rteClass);
			if (virtualDirectory == null)
			{
				return null;
			}
			
			IVirtualDirectory vDirectory = getVirtualDirectory(virtualDirectory);
			if (vDirectory == null)
			{
				return null;
			}
			return getFileSystemElementFromRTEClass(vDirectory, rteClass);
		}
		
		public virtual IFileSystemElement getFileSystemElementFromRTEClass(IVirtualDirectory virtualDirectory, IRTEClass rteClass)
		{
			System.Text.StringBuilder fullyQualifiedName = new System.Text.StringBuilder();
			
			// Accounts for client pages contained in virtual sub-directories.
			System.String packages = "";
			
			// Begin building the relative path as it recursively retraces on up the chain
			// until it reaches the VirtualDirectory stereotype.
			IRTEPackage parentPackage = rteClass.ParentPackage;

			// Climbs from the class's package to the nearest "Virtual Directory" package and
			// prepends each package name, so sub-packages turn into sub-folders. Example: packages
			// "a" and then "b" inside it give "\a\b" ("/a/b" where "/" separates folders). There is
			// no null check, so the class must sit below a virtual directory package.
			while (!parentPackage.Stereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
			{
				packages = (System.IO.Path.DirectorySeparatorChar +( parentPackage.Name + packages ));
				parentPackage = parentPackage.ParentPackage;
			}

			
			// Client and Server pages inside virtual sub-directories need the packages in front of
			// the fileName to be added.
			System.String fileName = getFileName(rteClass);

			// The full path is the virtual directory root, then the sub-package folders, then the
			// folder separator, then the file name.
			fullyQualifiedName.Append(virtualDirectory.FileSystemElement.FullyQualifiedName).Append(packages).Append(System.IO.Path.DirectorySeparatorChar).Append(fileName);

			return WebModelerFactory.Instance.FileSystemFacade.createFileSystemElementFromQualifiedFileName(fullyQualifiedName.ToString());
		}
		
		public virtual System.String getRelativePath(IRTEClass source, IRTEClass destination)
		{
			IRTEPackage sourceVRoot = getVirtualRootRTEPackage(source);
			IRTEPackage destinationVRoot = getVirtualRootRTEPackage(destination);

			IVirtualDirectory sourceVDirectory =  getVirtualDirectory(sourceVRoot);
			IVirtualDirectory destinationVDirectory = getVirtualDirectory(destinationVRoot);

			System.Text.StringBuilder relativePath = new System.Text.StringBuilder();
			IFileSystemElement sourceClient = getFileSystemElementFromRTEClass(source);
			IFileSystemElement destinationClient = getFileSystemElementFromRTEClass(destination);

			IFileSystemElement sourceVDir = sourceVDirectory.FileSystemElement;
			IFileSystemElement destinationVDir = destinationVDirectory.FileSystemElement;

			// Strips the virtual directory root and the separator after it, leaving the page path
			// relative to the root. Example: root "C:\web" (6 chars) and path "C:\web\a\b" give
			// "a\b". The source and destination must sit under their own virtual directory, or
			// Substring throws.
			System.String pagePath = sourceClient.Path.Substring(sourceVDir.FullyQualifiedName.Length + 1);
			System.String destinationPath = destinationClient.Path.Substring(destinationVDir.FullyQualifiedName.Length + 1);
			// Pages in different virtual directories get a link rooted at the destination
			// directory's name, such as "/shop/sub/", and not a chain of "../" steps.
			if (!(sourceVDirectory.getName().Equals(destinationVDirectory.getName())))
			{
				relativePath.Append("/").Append(destinationVDirectory.getName());
				if (destinationPath.Length > 0)
				{
					relativePath.Append("/").Append(destinationPath);
				}
				else
				{
					relativePath.Append("/");
				}
			}
			else
			{
				// Crawl through the virtual directories up to the the first part where they differ.

				// Create a tokenizer based on file new File separator and back slash separator
				// so that we can parse the filepath and determine exactly how much relative path
				// we need to go back in order to get to the first difference between the two directories.

				// Create a path relative to the virtual directory for the source.
				// Create a path relative to the virtual directory for the destination.
				// These are essentially qualifiedFileNames that don't contain the virtual directory.
				SupportClass.Tokenizer pagePathTokenizer = new SupportClass.Tokenizer(pagePath, @"/\");
				SupportClass.Tokenizer destinationPathTokenizer = new SupportClass.Tokenizer(destinationPath, @"/\");
						
				System.String sourceDir;
				System.String destinationDir;

				// Set the below variable to null so  that it default to null so it doesn't carry over from a previous iteration of the loop
				// set it equal to the destination serverpage/clientpage file name inside the loop below.
				System.String lastDirectoryName = null;

				// First, we need to back-up the path in order to resolve the correct location.
				// Compare the paths for both.

				// Start out inside the source tokenizer.
				while (pagePathTokenizer.HasMoreTokens())
				{
					sourceDir =  pagePathTokenizer.NextToken();

					// Check to see if the destinations directory path still contains stuff;
					// if it does then compare the paths...
					if (!destinationPathTokenizer.HasMoreTokens()) 
					{
						relativePath.Append("../");
						while (pagePathTokenizer.HasMoreTokens())
						{
							relativePath.Append("../");
							sourceDir = pagePathTokenizer.NextToken();
						}
						break;
					}
					
					destinationDir = destinationPathTokenizer.NextToken();
					
					// The first segment that differs is kept in lastDirectoryName. It is written
					// after the "../" steps, so the link climbs to the common ancestor and then
					// goes down into the destination branch.
					if(!(sourceDir.ToUpper().Equals(destinationDir.ToUpper())))
					{
						// Update the relative path and then exit out of the while case.
						// We can back up out of the sourcePath as much as we need, because
						// we know that we already have a destination, so what ever location
						// we're backing up from, we need to backup there.
						relativePath.Append("../");
						lastDirectoryName = destinationDir;
						break;					
					}					
				}

				//  Now we have the relative path determined up out of the directory stack that the source client is in.
				while (pagePathTokenizer.HasMoreTokens())
				{
					// Just back it up one more at a time...
					relativePath.Append("../");
					sourceDir = pagePathTokenizer.NextToken();
				}
				
				// Now that we've finally backed it up out of source client directory, we can pick
				// up the last directory in the destination's client path, and then spit out the rest of
				// the destinations current working directory.

				if (lastDirectoryName != null)
				{
					relativePath.Append(lastDirectoryName).Append("/");
				}
				// Whatever is left of the destination path is written out, each segment followed
				// by "/", before the file name is added.
				while (destinationPathTokenizer.HasMoreTokens())
				{
					// Grab the rest from the destination and spit it out.
					relativePath.Append(destinationPathTokenizer.NextToken()).Append("/");
				}	
			}

			// Grab the file name of the destination
			System.String fileName =  getTagValueForFileName(destination);

			// A "File Name" tag value on the destination wins over the name built from the class.
			// getFileName gives the same result when that tag is set, so both branches agree.
			if (fileName == null || fileName.Equals(""))
			{
				relativePath.Append(getFileName(destination));
			}
			else
			{
				relativePath.Append(fileName);
			}

			// Turns any backslashes from the file system paths into "/" so the result can be used
			// as a web link.
			System.String path = relativePath.ToString().Replace('\\', '/');
			return path;
		}
		
		public virtual IRTEClass getRTEClassGivenVirtualDirectoriesAndFullyQualifiedFileName(IRTEPackage[] possibleVirtualDirectories, System.String fullyQualifiedFileName)
		{
			for (int i = 0; i < possibleVirtualDirectories.Length; i++)
			{
				IRTEPackage vDirectory = possibleVirtualDirectories[i];
				foreach (IRTEClass rteClass in vDirectory.Classes)
				{
					if (!rteClass.IsNestedClass())
					{
						if (rteClass.Stereotype.ToUpper().Equals("Client Page".ToUpper()) || rteClass.Stereotype.ToUpper().Equals("Server Page".ToUpper()))
						{
							if (getFileSystemElementFromRTEClass(rteClass).FullyQualifiedName.ToUpper().Equals(fullyQualifiedFileName.ToUpper()))
							{
								return rteClass;
							}
						}
					}
				}
			}
			return null;
		}
		
		private System.String getTagValueForFileName(IRTEClass rteClass)
		{
			System.String fileNameTagValue = "";
			if (rteClass.Stereotype.ToUpper().Equals("Client Page".ToUpper()))
			{
				fileNameTagValue = rteClass.getTagValue("Web Modeler", "File Name");
			}
			else if (rteClass.Stereotype.ToUpper().Equals("Server Page".ToUpper()))
			{
				fileNameTagValue = rteClass.getTagValue("Web Modeler", "File Name");
			}
			return fileNameTagValue;
		}
		
		public virtual IVirtualDirectory getVirtualDirectory(IRTEPackage rtePackage)
		{
			if (!rtePackage.Stereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
			{
				return null;
			}
			
			// Builds the meta model before asking the factory for a virtual directory.
			WmMetaModelFactory.createMetaModel();
			
			System.String rootFileName = rtePackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[3]);
			System.String rootRelPath = rtePackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[1]);
			System.String extension = rtePackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[0]);
			
			IFileSystemElement file = new FileSystemElement(rootFileName);
			
			Platform platform;
			// Any extension other than the JSP default, an empty one included, maps to the ASP
			// platform.
			if ((Platform.JSP.DefaultExtension.ToUpper() == extension.ToUpper()))
			{
				platform = Platform.JSP;
			}
			else
			{
				platform = Platform.ASP;
			}
			IVirtualDirectory vDir = WmMetaModelFactory.createVirtualDirectory(rtePackage.Name, rootRelPath, file, platform);
			return vDir;
		}
		
		/// <summary>
		/// Returns the nearest ancestor package with the "Virtual Directory" stereotype, or null
		/// when the root is reached without finding one.
		/// </summary>
		public virtual IRTEPackage getVirtualRootRTEPackage(IRTEClass rteClass)
		{
			// Matches up to the first virtual directory in the hierarchy.

			IRTEPackage parentPackage = rteClass.ParentPackage;
			while (!(parentPackage.Null))
			{
				if (parentPackage.Stereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
				{
					return parentPackage;
				}
				parentPackage = parentPackage.ParentPackage;
			}
			return null;
		}
		
		/// <summary>
		/// Starts from the package's parent, so a virtual directory package is never returned as
		/// its own root.
		/// </summary>
		public virtual IRTEPackage getVirtualRootRTEPackage(IRTEPackage rtepackage)
		{
			// Matches up to the first virtual directory in the hierarchy.

			IRTEPackage parentPackage = rtepackage.ParentPackage;
			while (!(parentPackage.Null))
			{
				if (parentPackage.Stereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
				{
					return parentPackage;
				}
				parentPackage = parentPackage.ParentPackage;
			}
			return null;
		}
		
		/// <summary>
		/// True when the parent class has a "Build" association whose role B class has the same
		/// name as this class. The comparison is by name, not identity, and is case-sensitive.
		/// </summary>
		public virtual bool isBuildClientPage(IRTEClass rteClass)
		{
			IRTEClass parentClass = rteClass.ParentClass;
			if (!(parentClass.Null))
			{
				IRTEAssociation[] associations = parentClass.Associations;
				for (int i = 0; i < associations.Length; i++)
				{
					if (associations[i].Stereotype.CompareTo("Build") == 0)
					{
						if (associations[i].RoleB.RoleClass.Name.CompareTo(rteClass.Name) == 0)
							return true;
					}
				}
			}
			return false;
		}
		
		public virtual bool isFileNameTagValueSet(IRTEClass rteClass)
		{
			System.String fileNameTagValue = getTagValueForFileName(rteClass);
            // getTagValueForFileName returns "" for stereotypes other than client or server page,
            // so this method returns false for them.
            if (fileNameTagValue.Equals(""))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

		public virtual bool isMatch(IRTEClass rteClass, System.String fullyQualifiedClassName)
		{
			IRTEPackage virtualDirectory = getVirtualRootRTEPackage(rteClass);
			if (virtualDirectory == null)
			{
				return false;
			}
			IVirtualDirectory vDirectory = getVirtualDirectory(virtualDirectory);
			IFileSystemElement fileSysElement = getFileSystemElementFromRTEClass(vDirectory, rteClass);
            if(fileSysElement.FullyQualifiedName.ToUpper().Equals(fullyQualifiedClassName.ToUpper())){
                return true;
            }
			return false;
		}
		
		public virtual void writeFileNameBackToRoseGivenUnqualifiedFileName(IRTEClass rteClass, System.String fileName)
		{
			if (rteClass.Stereotype.ToUpper().Equals("Client Page".ToUpper()))
			{
				rteClass.setTagValue("Web Modeler", "RTE Options", "File Name", fileName);
				return ;
			}
			else if (rteClass.Stereotype.ToUpper().Equals("Server Page".ToUpper()))
			{
				rteClass.setTagValue("Web Modeler", "RTE Options", "File Name", fileName);
			}
		}
		
		public virtual void writeFileNameBackToRose(IRTEClass rteClass)
		{
			System.String fileName = getFileName(rteClass);
			if (rteClass.Stereotype.ToUpper().Equals("Client Page".ToUpper()))
			{
				rteClass.setTagValue("Web Modeler", "RTE Options", "File Name", fileName);
				return ;
			}
			else if (rteClass.Stereotype.ToUpper().Equals("Server Page".ToUpper()))
			{
				rteClass.setTagValue("Web Modeler", "RTE Options", "File Name", fileName);
			}
		}
		
		public virtual bool shouldGenerate(IMetaModelItem metaModelItem)
		{
			bool generate = true;
			IRTEItem item = metaModelItem.RTEItem;
			if (item != null)
			{
				generate = shouldGenerate(item);
			}
			return generate;
		}
		
		/// <summary>
		/// Generation is on unless "RTE synchronization" equals the second GENERATE_CODE_OPTION
		/// entry, ignoring case. A missing key means it is generated.
		/// </summary>
		public virtual bool shouldGenerate(IRTEItem item)
		{
			bool shouldGenerate = true;
			IPropertyContainer props = item.RTEOptionTagAndValues;
			if (props.containsKey("RTE synchronization"))
			{
				System.String synchType = props.getValueByKey("RTE synchronization");
				System.String defaultType = WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[1];
				if (synchType.ToUpper().Equals(defaultType.ToUpper()))
				{
					shouldGenerate = false;
				}
			}
			return shouldGenerate;
		}
		
		public virtual System.String getFullyQualifiedNameFromJavaClass(IRTEClass javaClass)
		{
			IRTEFacade facade = WebModelerFactory.Instance.RTEFacade;
			IRTESubsystem rootSub = facade.RootSubsystem;
			System.String rootSubName = rootSub.Name;
			System.String qFilePath = "";
			
			int rootSubNameLen = rootSubName.Length;
			
			IRTEComponent comp = javaClass.AssignedComponent;
			if (comp.Null)
			{
				return null;
			}
			System.String qComp = comp.QualifiedName;
			
			int len = qComp.Length;
			// Removes the root subsystem name and the "::" that follows it, which is 2 characters.
			if (qComp.StartsWith(rootSubName))
			{
				qComp = qComp.Substring(rootSubNameLen + 2, (len) - (rootSubNameLen + 2));
			}
			qFilePath = getFullyQualifiedNameFromString(qComp);
			
			return qFilePath;
		}
		
		/// <summary>
		/// Joins the "::"-separated parts with ".", so "a::b::C" becomes "a.b.C".
		/// </summary>
		public virtual System.String getFullyQualifiedNameFromString(System.String qualifiedComponent)
		{
			System.String path = "";
			System.String pathSeparator = ".";
			SupportClass.Tokenizer pathTokens = new SupportClass.Tokenizer(qualifiedComponent, "::");
			while (pathTokens.HasMoreTokens())
			{
				System.String str = pathTokens.NextToken();
				if (path == "")
				{
					path = str;
				}
				else
				{
					path += pathSeparator;
					path += str;
				}
			}
			return path;
		}
		
		/// <summary>
		/// With the key present, generation is on only when the value matches the first
		/// GENERATE_CODE_OPTION entry. An empty value falls back to "Generate Code". Without the
		/// key, or with a null item, the answer is true.
		/// </summary>
		public virtual bool getRteSynchOptionValue(IRTEItem rteItem)
		{
			bool shouldGenerate = true;
			if (rteItem != null)
			{
				System.String enumValue = "";
				IPropertyContainer props = rteItem.RTEOptionTagAndValues;
				if (props.containsKey("RTE synchronization"))
				{
					enumValue = props.getValueByKey("RTE synchronization");
					if (enumValue.Length == 0)
					{
						if (props.containsKey("Generate Code"))
						{
							enumValue = props.getValueByKey("Generate Code");
						}
					}
					if (enumValue.ToUpper().Equals(WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0].ToUpper()))
					{
						shouldGenerate = true;
					}
					else
					{
						shouldGenerate = false;
					}
				}
			}
			return shouldGenerate;
		}
		
		/// <summary>
		/// Copies the attribute tag values first and then the event tag values, skipping empty
		/// ones. An event key with the same name as an attribute key is added after it.
		/// </summary>
		public virtual ITokenData getTokenData(IRTEItem roseItem)
		{
			ITokenData tokenData = new TokenData();
			for (short j = 0; j < roseItem.AttributeTagAndValues.Keys.Length; j++)
			{
				System.String key = roseItem.AttributeTagAndValues.Keys[j];
				System.String val = roseItem.AttributeTagAndValues.getValueByKey(key);
				if (!val.Equals(""))
				{
					tokenData.addValue(key, val);
				}
			}
			for (short j = 0; j < roseItem.EventTagAndValues.Keys.Length; j++)
			{
				System.String key = roseItem.EventTagAndValues.Keys[j];
				System.String val = roseItem.EventTagAndValues.getValueByKey(key);
				if (!val.Equals(""))
				{
					tokenData.addValue(key, val);
				}
			}
			return tokenData;
		}
		
		public virtual IRTEClass getParentClassforAttribute(IRTEAttribute rteAttribute)
		{
			if (rteAttribute != null)
				return rteAttribute.ParentClass;
			return null;
		}
		
		public virtual IForm createMetaModelFormForSelect(IRTEAttribute rteAttribute, System.String newName)
		{
			IForm iform = WmMetaModelFactory.createForm(null);
			if (rteAttribute != null)
			{
				rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME], newName);
				ITokenData tokenData = getTokenData(rteAttribute);
				ISelect select = iform.createSelect(tokenData);
				select.RTEItem = rteAttribute;
				select.setSynchronizeState(SynchronizeState.ISCHANGED);
			}
			return iform;
		}
		
		public virtual IForm createMetaModelFormForTextArea(IRTEAttribute rteAttribute, System.String newName)
		{
			IForm iform = WmMetaModelFactory.createForm(null);
			if (rteAttribute != null)
			{
				rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.TextArea.NAME], newName);
				ITokenData tokenData = getTokenData(rteAttribute);
				ITextArea area = iform.createTextArea(tokenData);
				area.RTEItem = rteAttribute;
				area.setSynchronizeState(SynchronizeState.ISCHANGED);
			}
			return iform;
		}
		
		public virtual IForm createMetaModelForm(IRTEAttribute rteAttribute, IPropertyContainer modifiedValues)
		{
			IForm iform = WmMetaModelFactory.createForm(null);
			System.String originalName = "";
			// originalName stays "" when the attribute has no name tag. The second pass below then
			// renames nothing.
			if (rteAttribute.AttributeTagAndValues.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]))
			{
				originalName = rteAttribute.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
			}
			System.String newName = modifiedValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
			System.String oldType = rteAttribute.Type;
			System.String newType = modifiedValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE]);
			// When the name is unchanged apart from case, only this attribute is updated and
			// turned into an input.
			if (originalName.ToUpper().Equals(newName.ToUpper()))
			{
				// Values are not being modified
				rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME], newName);
				rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE], newType);
				
				ITokenData td = getTokenData(rteAttribute);
				IInput input = iform.createInput(td);
				input.RTEItem = rteAttribute;
				input.setSynchronizeState(SynchronizeState.ISCHANGED);
				return iform;
			}
			
			// Names differ, so the form will be rebuilt.
			IRTEClass rteform = getParentClassforAttribute(rteAttribute);
            
			// Do some checks below
			IRTEAttribute[] attribute = rteform.Attributes;
			// Another attribute with the new name but a different type forces a suffixed name, so
			// inputs of different types never share a name.
			for (int i = 0; i < attribute.Length; i++)
			{
				IRTEAttribute rteTest = attribute[i];
				System.String name = rteTest.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
				System.String type = rteTest.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE]);
				if (newName.ToUpper().Equals(name.ToUpper()) && !rteTest.UniqueId.Equals(rteAttribute.UniqueId) && !newType.ToUpper().Equals(type.ToUpper()))
				{
					newName = renameAttributeName(rteform, newName);
				}
			}
			// Here is the first pass, where the attribute being changed is updated.
			rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME], newName);
			rteAttribute.setTagValue("Web Modeler", "", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE], newType);

			ITokenData token = getTokenData(rteAttribute);
			IInput input2 = iform.createInput(token);
			input2.RTEItem = rteAttribute;
			input2.setSynchronizeState(SynchronizeState.ISCHANGED);
			
			// Here is the Second pass, where attributes are recreated.
			for (int i = 0; i < attribute.Length; i++)
			{
				IRTEAttribute rteTest = attribute[i];
				System.String name = rteTest.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME]);
				System.String type = rteTest.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE]);
				if (!originalName.Equals("") && originalName.ToUpper().Equals(name.ToUpper()))
				{
					System.String testID = rteTest.UniqueId;
					System.String orgID = rteAttribute.UniqueId;
					if (!testID.Equals(orgID) && newType.ToUpper().Equals(type.ToUpper()))
					{
						rteTest.setTagValue("Web Modeler", "", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME], newName);
						token = getTokenData(rteTest);
						input2 = iform.createInput(token);
						input2.RTEItem = rteTest;
						input2.setSynchronizeState(SynchronizeState.ISCHANGED);
					}
				}
			}
			return iform;
		}
		
		public virtual System.String renameAttributeName(IRTEClass rteform, System.String name)
		{
			// The first try is name + "1". Because the post-increment reuses 1, the loop checks
			// name + "1" twice before moving on to 2.
			int sufix = 1;
			System.String newName = name + sufix;
			while (rteform.doesNestedAttributeNameExist(newName))
			{
				newName = name + (sufix++);
			}
			return newName;
		}	
	}
}
