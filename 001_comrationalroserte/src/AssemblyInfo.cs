using System.Reflection;
using System.Runtime.CompilerServices;

#region Version Information

[assembly: AssemblyVersion("3.4.1657.37381")]

#endregion
#region Asm General Information

//
// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("release")]
[assembly: AssemblyCompany("Example Vendor Inc.")]
[assembly: AssemblyProduct("Web Modeler")]
[assembly: AssemblyCopyright("Copyright(C) 2002, Example Vendor Inc. All Rights Reserved.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		

#endregion
#region Deployment

[assembly: System.CLSCompliant(false)]		
#endregion
#region Manifest Ae and Uie Location
[assembly: AssemblyTitleAttribute("wm-xml.dll")]
#endregion
