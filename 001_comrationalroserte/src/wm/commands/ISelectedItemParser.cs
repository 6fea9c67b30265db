/*
 * Declares parsing of raw selected items into top-level classes and selected virtual directories,
 * and building an ISelectedItemFileInformation, with a flag to construct it from the selected
 * classes. The parser can also be refilled from fully qualified file names for a
 * RoundTripEngineeringType, and stripped of classes whose file name is not set.
 */
using com.rational.rose.rte.common.constants;
using RTEUml = com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Summary description for ISelectedItemParser.
	/// </summary>
	public interface ISelectedItemParser
	{
		RTEUml.IRTEClass[] TopLevelClasses
		{get;}
		RTEUml.IRTEPackage[] SelectedVirtualDirectories
		{get;}
		ISelectedItemFileInformation getSelectedItemFileInformation(bool constructFromSelectedClasses);
		void repopulateWithFileList(string[] fullyQualifiedFileNames, RoundTripEngineeringType rteType);
		void stripClassesWhichDontHaveFileNameSet();
		void parse(object[] selectedItems);
	}
}
