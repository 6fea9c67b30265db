/*
 * Builds the Web Modeler entries in Rose's package and class context menus and answers Rose's
 * callbacks for them. The constructor adds all entries once through the add-in and keeps the
 * selectable ones in two ordered lists. OnEnableContextMenuItems later reads those lists by
 * position and sets each MenuState from the current selection's stereotype and from whether the
 * selection lies under a virtual root. Each entry's command is a numeric string that
 * OnSelectedContextMenuItem parses to choose the command to run. Every menu item object handled
 * here is passed to the shared m_GarbageCollector.
 */
using System;
using System.Collections;
using Interop.Rational.RationalRose;

namespace com.rational.rose.rte.wm.interaction.dublin
{
 /// <summary>
 /// This class handles all of the callbacks made from Rational Rose
 /// when Rational Web Modeler is activated and a Add-in context menu
 /// item is chosen.
 /// </summary>

 public class DublinWebModelerContextMenuHandler
 {
  /// <summary>
  /// Rose add-in through which every context menu entry is created.
  /// </summary>
  private Interop.Rational.RationalRose.IRoseAddIn m_roseAddin;
  /// <summary>
  /// Selectable class menu entries in the order AddClassContextMenuItems adds them: form, input,
  /// select, textarea, client page, browse code, generate, reverse. OnEnableContextMenuItems reads
  /// them by index 0 to 7, so the add order and those indexes must change together.
  /// </summary>
  private ArrayList m_classMenuItems;
  /// <summary>
  /// Selectable package menu entries in add order: virtual directory, client page, server page,
  /// generate, reverse. They are read back by index 0 to 4 when menus are enabled.
  /// </summary>
  private ArrayList m_packageMenuItems;
  /// <summary>
  /// Shared collector taken from WebModelerFactory. Each menu item created or looked up here is
  /// passed to its add method.
  /// </summary>
  private IGarbageCollector m_GarbageCollector;
  /// <summary>
  /// Finds the virtual root package above a package or class, finds a class's generated file and
  /// inspects server pages.
  /// </summary>
  private com.rational.rose.rte.wm.utility.IWmUtilities m_WmUtility;
  private com.rational.rose.rte.common.uml.interfaces.IRTEFacade m_RTEFacade;

  /// <summary>
  /// This is the main constructor method for this WebModelerContextMenuHandler.
  /// It adds supplied contect menu to the Rational Rose Context Menu.  It add
  /// and initializes the state of each of the items.
  /// </summary>
  public DublinWebModelerContextMenuHandler(Interop.Rational.RationalRose.IRoseAddIn roseAddin)
  {
		
   this.m_roseAddin = roseAddin;
   // The factory services must be captured before InitializeContextMenus runs. The add methods
   // pass every new item to m_GarbageCollector, which would still be null otherwise.
   this.m_GarbageCollector = WebModelerFactory.Instance.GarbageCollector;
   this.m_WmUtility = WebModelerFactory.Instance.WmUtilities;
   this.m_RTEFacade = WebModelerFactory.Instance.RTEFacade;
   
   // Both lists must exist before the menus are built. 10 is only a starting capacity: the package
   // menu stores 5 items and the class menu 8.
   this.m_classMenuItems = new ArrayList(10);
   this.m_packageMenuItems = new ArrayList(10);
	
   this.InitializeContextMenus();
  }

  /// <summary>
  /// Adds a menu item to Rational Rose Context Menu
  /// </summary>
  private Interop.Rational.RationalRose.IRoseContextMenuItem AddContextMenuItem(short itemType, String caption, String command)
  {
   // itemType picks the Rose context menu for the entry. This class uses 2 for packages and 4 for
   // classes, the same values tested as iType in OnEnableContextMenuItems. command is one of the
   // numeric strings that OnSelectedContextMenuItem parses.
   return this.m_roseAddin.AddContextMenuItem(itemType, caption, command);
  }

  /// <summary>
  /// Adds the Web Modeler items to the package context menu.
  /// </summary>
  private void AddPackageContextMenuItems()
  {
   this.m_roseAddin.IsActive();
   // 2 marks the package context menu. OnEnableContextMenuItems tests iType == 2 for this same
   // menu.
   short itemType = 2;
		
   Interop.Rational.RationalRose.IRoseContextMenuItem item;
		
   //Separator
   item = this.AddContextMenuItem(itemType, "Separator", "");
   // Structural entries with an empty command are passed to the collector but are not stored in
   // m_packageMenuItems.
   m_GarbageCollector.add(item);
		
   //Web Modeler SubMenu
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.SUBMENU_WM, "");
   m_GarbageCollector.add(item); 
		
   // SUBMENU_WM and SUBMENU_NEW open two nested submenus, and the two EndSubmenu entries below
   // balance them. The creation items therefore sit inside New, while generate and reverse sit
   // directly in the Web Modeler submenu.
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.SUBMENU_NEW, "");
   m_GarbageCollector.add(item); 
		
   // Only entries with a command are stored, and the storing order fixes the indexes used in
   // OnEnableContextMenuItems; this one is index 0. Command 5 runs AddVirtualRoot.
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_VD, "5");
   m_GarbageCollector.add(item); 
   m_packageMenuItems.Add(item);
		
   // Index 1. Command 1 runs AddClientPage; the class menu's client page entry uses 8, which runs
   // the same command.
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_CLIENTPAGE, "1");
   m_GarbageCollector.add(item); 
   m_packageMenuItems.Add(item);
		
   // Index 2. Command 2 runs AddServerPage.
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_SERVERPAGE, "2");
   m_GarbageCollector.add(item); 
   m_packageMenuItems.Add(item);
		
   // Closes the New submenu.
   item = this.AddContextMenuItem(itemType, "EndSubmenu", "");
   m_GarbageCollector.add(item); 
		
   item = this.AddContextMenuItem(itemType, "Separator", "");
   m_GarbageCollector.add(item);
		
   // Index 3. Command 6, shared with the class menu, runs forward round-trip engineering. Index 4
   // below, command 7, runs reverse.
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_GENCODE, "6");
   m_GarbageCollector.add(item);
   m_packageMenuItems.Add(item);
		
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_REVERSE, "7");
   m_GarbageCollector.add(item);
   m_packageMenuItems.Add(item);

			
   // Closes the Web Modeler submenu, balancing the two submenu openers above.
   item = this.AddContextMenuItem(itemType, "EndSubmenu", "");
   m_GarbageCollector.add(item);
  }
		
  private void AddClassContextMenuItems()
  {
   // 4 marks the class context menu, matched by iType == 4 in OnEnableContextMenuItems. The layout
   // mirrors the package menu, but browse code sits outside the New submenu.
   short itemType = 4;
		
   Interop.Rational.RationalRose.IRoseContextMenuItem item;
		
   //Separator
   item = this.AddContextMenuItem(itemType, "Separator", "");
   m_GarbageCollector.add(item); 
		
   //Web Modeler SubMenu  
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.SUBMENU_WM, "");
   m_GarbageCollector.add(item);  
		
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.SUBMENU_NEW, "");
   m_GarbageCollector.add(item); 
		
   // Indexes 0 to 4 in m_classMenuItems follow from this order: form (3), input (4), select (9),
   // textarea (10), client page (8).
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_HTML_FORM, "3");
   m_GarbageCollector.add(item); 
   m_classMenuItems.Add(item);
   
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_HTML_INPUT, "4");
   m_GarbageCollector.add(item); 
   m_classMenuItems.Add(item);

   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_HTML_SELECT, "9");
   m_GarbageCollector.add(item); 
   m_classMenuItems.Add(item);

   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_HTML_TEXTAREA, "10");
   m_GarbageCollector.add(item); 
   m_classMenuItems.Add(item);

   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_CLIENTPAGE, "8");
   m_GarbageCollector.add(item); 
   m_classMenuItems.Add(item);
		
   item = this.AddContextMenuItem(itemType, "EndSubmenu", ""); 
   m_GarbageCollector.add(item); 
		
   //BrowseCode Menu Item
   item = this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_BROWSECODE, "11");
   // Index 5. Command 11 runs BrowseCode.
   m_GarbageCollector.add(item);
   m_classMenuItems.Add(item);

		
   // Indexes 6 and 7 hold commands 6 and 7, the same forward and reverse commands as on the
   // package menu.
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_GENCODE, "6");
   m_GarbageCollector.add(item);
   m_classMenuItems.Add(item);
		
   item =	this.AddContextMenuItem(itemType, com.rational.rose.rte.wm.constants.DialogProperties.ContextMenu.MENU_REVERSE, "7");
   m_GarbageCollector.add(item);
   m_classMenuItems.Add(item);

		
   item = this.AddContextMenuItem(itemType, "EndSubmenu", "");
   m_GarbageCollector.add(item);
  }

  /// <summary>
  /// Checks to see if each element in item array is a virtual root
  /// </summary>
  private bool allVirtualRoot(Object[] items)
  {
   // Items that are not packages are skipped, so an empty array or one holding only classes yields
   // true. The stereotype test is exact and case-sensitive.
   bool containsAllVR = true;
   for(int i=0; i<items.Length; i++)
   {
    Object item = items[i];
    if(item is Interop.Rational.RationalRose.IRosePackage)
    {
     Interop.Rational.RationalRose.IRosePackage p = (Interop.Rational.RationalRose.IRosePackage)item;
		   
     if(p.Stereotype.CompareTo("Virtual Directory")!=0)
     {
      return false;
     }
    }
   }
   return containsAllVR;
  }
		
  /// <summary>
  /// Walks ParentCategory up to the top-level category above rosePackage, then compares its
  /// qualified name, ignoring case, with the model's root use case category. For example, a package
  /// nested two levels inside the use case view reaches that root in two steps and yields true,
  /// while one under another root yields false. The cast assumes the package is an IRoseCategory.
  /// </summary>
  private bool isInUseCaseView(Interop.Rational.RationalRose.IRosePackage rosePackage)
  {
   Interop.Rational.RationalRose.IRoseCategory packageCategory = (Interop.Rational.RationalRose.IRoseCategory)rosePackage;
   Interop.Rational.RationalRose.IRoseCategory useCaseView = ((Interop.Rational.RationalRose.IRoseModel)packageCategory.Model).RootUseCaseCategory;
		
   while(packageCategory.ParentCategory!=null)
   {
    packageCategory = packageCategory.ParentCategory;
   }

   if(useCaseView.GetQualifiedName().ToUpper().Equals(packageCategory.GetQualifiedName().ToUpper()))
   {
    return true;
   }
   return false;
  }

		
  /// <summary>
  /// Checks to see if each item contained in array of items is contained by a
  /// virtual directory.
  /// </summary>
  private bool allItemsContainedByVirtualRoot(Object[] items)
  {
   // A package passes when its stereotype is Virtual Directory (ignoring case) or when a virtual
   // root is found above it; a class passes only when a virtual root is found above it. Other item
   // kinds are skipped, so an empty array yields true. The first failing item returns false at
   // once.
   bool allContainedInVD = true;
   for(int i=0; i<items.Length; i++)
   {
    Object item = items[i];
    if(item is Interop.Rational.RationalRose.IRosePackage)
    {
     com.rational.rose.rte.common.uml.interfaces.IRTEPackage p = m_RTEFacade.getPackage(item);
			
     if(!p.Stereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
     {
      com.rational.rose.rte.common.uml.interfaces.IRTEPackage vr = m_WmUtility.getVirtualRootRTEPackage(p);
      if(vr==null)
      {
       return false;
      }
     }
    }
    else if(item is Interop.Rational.RationalRose.IRoseClass)
    {
     com.rational.rose.rte.common.uml.interfaces.IRTEClass cl = m_RTEFacade.getClass(item);
     com.rational.rose.rte.common.uml.interfaces.IRTEPackage vr = m_WmUtility.getVirtualRootRTEPackage(cl);
     if(vr==null)
     {
      return false;
     }
    }
   }
   return allContainedInVD;
  }
	
  /// <summary>
  /// This initializes what menus are shown for a class and a
  /// package.
  /// </summary>
  private void InitializeContextMenus()
  {
   // Each method fills its own list, so the indexes stay valid whichever menu is built first.
   this.AddPackageContextMenuItems();
   this.AddClassContextMenuItems();
  }

  /// <summary>
  /// Called by Rational Rose just before a Context Menu is be displayed.
  /// </summary>
  public virtual bool OnEnableContextMenuItems(Object rose, short iType)
  {	
   // Returns true only for a single selected class whose stereotype is Client Page, HTML Form or
   // Server Page, or for a single selected package. Multiple selections set menu states but still
   // return false.
   bool OK = false;
   // MenuState codes used for every entry below.
   short disabledState = 0;
   short enabledState = 1;
   // The selection comes from the facade rather than from the rose argument. When nothing is
   // selected, no entry state is touched and false is returned.
   Object[] roseItems = (Object[])WebModelerFactory.Instance.RTEFacade.SelectedItems;
   if (roseItems == null || roseItems.Length == 0)
   {
    return OK;
   }
   // For a single selection, the first item is cast according to iType, so iType must match the
   // kind of the selected element.
   Object roseItem = roseItems[0];
   String stereotype = "";
	
   //Only allows one item to be chosen for context menu items
   if(roseItems.Length==1)
   {
    if(iType == 4)
    {
     IRoseClass ck = (IRoseClass)roseItem;
     com.rational.rose.rte.common.uml.interfaces.IRTEClass rc = WebModelerFactory.Instance.RTEFacade.getClass(ck);
     // Browse code is offered only when the generated file for this class already exists on disk;
     // a class outside a virtual directory has no file.
     com.rational.rose.rte.common.fileSystem.IFileSystemElement classFile = WebModelerFactory.Instance.WmUtilities.getFileSystemElementFromRTEClass(rc);
     bool isGenerated = classFile != null && classFile.exists();
			
     // The stereotype comparisons below are exact and case-sensitive. Any other stereotype,
     // including an empty one, disables all eight entries and returns false.
     stereotype = ck.Stereotype;
			
     /** Get the classMenuItems in case they have been modified before */
     IRoseContextMenuItem formItem = (IRoseContextMenuItem)m_classMenuItems[0];
     // The entries are looked up by the fixed indexes from AddClassContextMenuItems and passed to
     // the collector again on every call.
     m_GarbageCollector.add(formItem);
     IRoseContextMenuItem inputItem = (IRoseContextMenuItem)m_classMenuItems[1];
     m_GarbageCollector.add(inputItem);
     IRoseContextMenuItem selectItem = (IRoseContextMenuItem)m_classMenuItems[2];
     m_GarbageCollector.add(selectItem);
     IRoseContextMenuItem textareaItem = (IRoseContextMenuItem)m_classMenuItems[3];
     m_GarbageCollector.add(textareaItem);
     IRoseContextMenuItem clientPageItem = (IRoseContextMenuItem)m_classMenuItems[4];
     m_GarbageCollector.add(clientPageItem);
     IRoseContextMenuItem browseCodeItem = (IRoseContextMenuItem)m_classMenuItems[5];
     m_GarbageCollector.add(browseCodeItem);
     IRoseContextMenuItem generateItem = (IRoseContextMenuItem)m_classMenuItems[6];
     m_GarbageCollector.add(generateItem);
     IRoseContextMenuItem reverseItem = (IRoseContextMenuItem)m_classMenuItems[7];
     m_GarbageCollector.add(reverseItem);
			
		
     // A client page can receive a form. Browse code depends on the generated file, and generate
     // and reverse depend on whether the class lies under a virtual root.
     if (stereotype.CompareTo("Client Page")==0)
     {
      OK = true;
      //add_form context menu item
      formItem.MenuState = enabledState;
      //add_input context menu item
      inputItem.MenuState = disabledState;
      //add_select context menu item
      selectItem.MenuState = disabledState;
      //add_textarea context menu item
      textareaItem.MenuState = disabledState;
      //add client page context menu item
      clientPageItem.MenuState = disabledState;
      //browse code context menu item
      if (isGenerated)
      {
       browseCodeItem.MenuState = enabledState;
      }
      else
      {
       browseCodeItem.MenuState = disabledState;
      }
      //generate and reverse engineer code context menu items
      if (allItemsContainedByVirtualRoot(roseItems))
      {
       // With one selected item, this reduces to the virtual root check for the class itself.
       generateItem.MenuState = enabledState;
       reverseItem.MenuState = enabledState;
      }
      else
      {
       generateItem.MenuState = disabledState;
       reverseItem.MenuState = disabledState;
      }
     }
     else if (stereotype.CompareTo("HTML Form")==0)
     {
      // An HTML form accepts input, select and textarea children. Generate and reverse stay
      // enabled here without any virtual root check, and browse code is always disabled.
      OK = true;
      //add_form context menu item
      formItem.MenuState = disabledState;
      //add_input context menu item
      inputItem.MenuState = enabledState;
      //add_select context menu item
      selectItem.MenuState = enabledState;
      //add_textarea context menu item
      textareaItem.MenuState = enabledState;
      //add client page context menu item
      clientPageItem.MenuState = disabledState;
      //browse code context menu item
      browseCodeItem.MenuState = disabledState;
      //generate and reverse engineer code context menu items
      generateItem.MenuState = enabledState;  
      reverseItem.MenuState = enabledState;
     }
     else if (stereotype.CompareTo("Server Page")==0)
     {
      // A server page gets no form children. Its client page entry depends on
      // doesServerPageContainBuild, and browse code depends on the generated file.
      OK = true;
      //add_form context menu item
      formItem.MenuState = disabledState;
      //add_input context menu item
      inputItem.MenuState = disabledState;
      //add_select context menu item
      selectItem.MenuState = disabledState;
      //add_textarea context menu item
      textareaItem.MenuState = disabledState;
      //generate and reverse engineer code context menu items
      if (allItemsContainedByVirtualRoot(roseItems))
      {
       generateItem.MenuState = enabledState;
       reverseItem.MenuState = enabledState;
      }
      else
      {
       generateItem.MenuState = disabledState;
       reverseItem.MenuState = disabledState;
      }
      // When the utility reports a build for this server page, adding a client page is disabled.
      if (m_WmUtility.doesServerPageContainBuild(WebModelerFactory.Instance.RTEFacade.getClass(ck)))
      {
       clientPageItem.MenuState = disabledState;
      }
      else
      {
       clientPageItem.MenuState = enabledState;
      }
      //browse code context menu item
      if (isGenerated)
      {
       browseCodeItem.MenuState = enabledState;
      }
      else
      {
       browseCodeItem.MenuState = disabledState;
      }
     }
     else
     {
      // Unrecognised stereotype: every entry is disabled and OK stays false.
      formItem.MenuState = disabledState;
      inputItem.MenuState = disabledState;
      selectItem.MenuState = disabledState;
      textareaItem.MenuState = disabledState;
      clientPageItem.MenuState = disabledState;
      browseCodeItem.MenuState = disabledState;
      generateItem.MenuState = disabledState;
      reverseItem.MenuState = disabledState;
     }
    }
    else if(iType == 2)
    {
     // A virtual directory, or a package under one, can hold pages; a package outside any virtual
     // directory can only become one.
     Interop.Rational.RationalRose.IRosePackage rp = (Interop.Rational.RationalRose.IRosePackage)roseItem;
     stereotype = rp.Stereotype;

     /** Get the packageMenuItems in case they have been modified before */
     IRoseContextMenuItem virtualDirectoryItem = (IRoseContextMenuItem)m_packageMenuItems[0];
     m_GarbageCollector.add(virtualDirectoryItem);
     IRoseContextMenuItem clientPageItem = (IRoseContextMenuItem)m_packageMenuItems[1];
     m_GarbageCollector.add(clientPageItem);
     IRoseContextMenuItem serverPageItem = (IRoseContextMenuItem)m_packageMenuItems[2];
     m_GarbageCollector.add(serverPageItem);
     IRoseContextMenuItem generateItem = (IRoseContextMenuItem)m_packageMenuItems[3];
     m_GarbageCollector.add(generateItem);
     IRoseContextMenuItem reverseItem = (IRoseContextMenuItem)m_packageMenuItems[4];
     m_GarbageCollector.add(reverseItem);
			
     // Exact match here, unlike the case-insensitive test in allItemsContainedByVirtualRoot.
     if (stereotype.CompareTo("Virtual Directory")==0)
     {
      OK = true;
      virtualDirectoryItem.MenuState = disabledState;
      clientPageItem.MenuState = enabledState;
      serverPageItem.MenuState = enabledState;
      generateItem.MenuState = enabledState;
      reverseItem.MenuState = enabledState;
     }		
     else
     {
      // Every package that is not a virtual directory still returns true, whichever branch sets
      // the states below.
      OK = true;
      com.rational.rose.rte.common.uml.interfaces.IRTEFacade wmRTE = WebModelerFactory.Instance.RTEFacade;
      com.rational.rose.rte.common.uml.interfaces.IRTEPackage pkg = wmRTE.getPackage(rp);
      if(pkg!=null)
      {
       // A non-null root means the package is nested in a virtual directory, so it gets the same
       // states as a virtual directory itself.
       com.rational.rose.rte.common.uml.interfaces.IRTEPackage vr = m_WmUtility.getVirtualRootRTEPackage(pkg);
       if (vr !=null)
       {
        virtualDirectoryItem.MenuState = disabledState;
        clientPageItem.MenuState = enabledState;
        serverPageItem.MenuState = enabledState;
        generateItem.MenuState = enabledState;
        reverseItem.MenuState = enabledState;
       }
       else
       {
        //If the Category is in the Use Case View
        if(isInUseCaseView(rp))
        {
         // A package in the use case view tree is never offered the virtual directory entry.
         virtualDirectoryItem.MenuState = disabledState;
        }
        else
        {
         virtualDirectoryItem.MenuState = enabledState;
        }
        clientPageItem.MenuState = disabledState;
        serverPageItem.MenuState = disabledState;
        generateItem.MenuState = disabledState;
        reverseItem.MenuState = disabledState;
       }
      }
      else
      {
       // When the facade returns no package, every entry is disabled.
       virtualDirectoryItem.MenuState = disabledState;
       clientPageItem.MenuState = disabledState;
       serverPageItem.MenuState = disabledState;
       generateItem.MenuState = disabledState;
       reverseItem.MenuState = disabledState;
      }
     }
    }//end else if packages
   }
   else if (roseItems.Length>1)
   {
    // With several items, only generate and reverse can be enabled, and only when every selected
    // package or class passes allItemsContainedByVirtualRoot. For example, two classes where one
    // has no virtual root disable both entries.
    if(iType == 4)
    {
     /** Get the classMenuItems */
     IRoseContextMenuItem formItem = (IRoseContextMenuItem)m_classMenuItems[0];
     m_GarbageCollector.add(formItem);
     IRoseContextMenuItem inputItem = (IRoseContextMenuItem)m_classMenuItems[1];
     m_GarbageCollector.add(inputItem);
     IRoseContextMenuItem selectItem = (IRoseContextMenuItem)m_classMenuItems[2];
     m_GarbageCollector.add(selectItem);
     IRoseContextMenuItem textareaItem = (IRoseContextMenuItem)m_classMenuItems[3];
     m_GarbageCollector.add(textareaItem);
     IRoseContextMenuItem clientPageItem = (IRoseContextMenuItem)m_classMenuItems[4];
     m_GarbageCollector.add(clientPageItem);
     IRoseContextMenuItem browseCodeItem = (IRoseContextMenuItem)m_classMenuItems[5];
     m_GarbageCollector.add(browseCodeItem);
     IRoseContextMenuItem generateItem = (IRoseContextMenuItem)m_classMenuItems[6];
     m_GarbageCollector.add(generateItem);
     IRoseContextMenuItem reverseItem = (IRoseContextMenuItem)m_classMenuItems[7];
     m_GarbageCollector.add(reverseItem);
	    
     formItem.MenuState = disabledState;
     inputItem.MenuState = disabledState;
     selectItem.MenuState = disabledState;
     textareaItem.MenuState = disabledState;
     clientPageItem.MenuState = disabledState;
     browseCodeItem.MenuState = disabledState;
     if(allItemsContainedByVirtualRoot(roseItems))
     {
      generateItem.MenuState = enabledState;
      reverseItem.MenuState = enabledState;
     }
     else
     {
      generateItem.MenuState = disabledState;
      reverseItem.MenuState = disabledState;
     }
    }
    else if(iType == 2)
    {
     /** Get the packageMenuItems */
     IRoseContextMenuItem virtualDirectoryItem = (IRoseContextMenuItem)m_packageMenuItems[0];
     m_GarbageCollector.add(virtualDirectoryItem);
     IRoseContextMenuItem clientPageItem = (IRoseContextMenuItem)m_packageMenuItems[1];
     m_GarbageCollector.add(clientPageItem);
     IRoseContextMenuItem serverPageItem = (IRoseContextMenuItem)m_packageMenuItems[2];
     m_GarbageCollector.add(serverPageItem);
     IRoseContextMenuItem generateItem = (IRoseContextMenuItem)m_packageMenuItems[3];
     m_GarbageCollector.add(generateItem);
     IRoseContextMenuItem reverseItem = (IRoseContextMenuItem)m_packageMenuItems[4];
     m_GarbageCollector.add(reverseItem);
	    
     // Creation entries are always disabled for a multiple selection.
     virtualDirectoryItem.MenuState = disabledState;
     clientPageItem.MenuState = disabledState;
     serverPageItem.MenuState = disabledState;
		    
     if(allItemsContainedByVirtualRoot(roseItems))
     {
      generateItem.MenuState = enabledState;
      reverseItem.MenuState = enabledState;
     }
     else
     {
      generateItem.MenuState = disabledState;
      reverseItem.MenuState = disabledState;
     }
    }//end else if packages
   }
   return OK;
  }

  /// <summary>
  /// Returns True if is selected element contains all virtual roots.
  /// </summary>
  public virtual bool OnEnableStandardSpecContextMenuItem(Object rose, Object item)
  {
   // Decides from the facade's selection, not from the item argument. Returns true only when every
   // selected element is a package whose stereotype is exactly Virtual Directory; an empty
   // selection, any non-package or any other stereotype returns false.
   Object[] items = (Object[])WebModelerFactory.Instance.RTEFacade.SelectedItems;
	    
   if(items == null || items.Length == 0)
   {
    return false;
   }
	    
   for(int i=0; i<items.Length; i++)
   {
    Object o = items[i];
    if(o is Interop.Rational.RationalRose.IRosePackage)
    {
     Interop.Rational.RationalRose.IRosePackage p = (Interop.Rational.RationalRose.IRosePackage)o;
     String stype = p.Stereotype;
     if(stype.CompareTo("Virtual Directory")!=0)
     {
      return false;
     }
    }
    else
    {
     return false;
    }
   }
   return true;
  }
	
  /// <summary>
  /// Called by Rational Rose when an item is selected from the Context Menu.
  /// </summary>
  public virtual bool OnSelectedContextMenuItem(Object rose, String internalName)
  {
   bool OK = false;
   // internalName is one of the numeric command strings given in AddPackageContextMenuItems and
   // AddClassContextMenuItems. Int32.Parse throws FormatException on a non-numeric name.
   int mItem = Int32.Parse(internalName);
	    
   // A number that matches no case returns false. Each case builds a new command object and runs
   // it; commands 1 and 8 both run AddClientPage, one from the package menu and one from the class
   // menu.
   switch(mItem)
   {
    case 1:
     OK = true;
     com.rational.rose.rte.wm.commands.AddClientPage acp = new com.rational.rose.rte.wm.commands.AddClientPage();
     acp.execute();
     break;
			
    case 2:
     OK = true;
     com.rational.rose.rte.wm.commands.AddServerPage asp = new com.rational.rose.rte.wm.commands.AddServerPage();
     asp.execute();
     break;
			
    case 3:
     OK = true;
     com.rational.rose.rte.wm.commands.AddForm af = new com.rational.rose.rte.wm.commands.AddForm();
     af.execute();
     break;
			
    case 4:
     OK = true;
     com.rational.rose.rte.wm.commands.AddInput ai = new com.rational.rose.rte.wm.commands.AddInput();
     ai.execute();
     break;
			
    case 5:
     OK = true;
     com.rational.rose.rte.wm.commands.AddVirtualRoot avr = new com.rational.rose.rte.wm.commands.AddVirtualRoot();
     avr.execute();
     break;
			
    case 6:
     OK = true;
     com.rational.rose.rte.wm.commands.RoundTripEngineer fg = new com.rational.rose.rte.wm.commands.RoundTripEngineer();
     // Commands 6 and 7 come from both menus and differ only in the engineering direction passed
     // to RoundTripEngineer.
     fg.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_FORWARD);
     break;
			
    case 7:
     OK = true;
     com.rational.rose.rte.wm.commands.RoundTripEngineer rg = new com.rational.rose.rte.wm.commands.RoundTripEngineer();
     rg.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_REVERSE);
     break;
			
    case 8:
     OK = true;
     com.rational.rose.rte.wm.commands.AddClientPage acppkg = new com.rational.rose.rte.wm.commands.AddClientPage();
     acppkg.execute();
     break;
			
    case 9:
     OK = true;
     com.rational.rose.rte.wm.commands.AddSelect asel = new com.rational.rose.rte.wm.commands.AddSelect();
     asel.execute();
     break;
			
    case 10:
     OK = true;
     com.rational.rose.rte.wm.commands.AddTextarea atextarea = new com.rational.rose.rte.wm.commands.AddTextarea();
     atextarea.execute();
     break;
			
    case 11:
     OK = true;
     com.rational.rose.rte.wm.commands.BrowseCode bc = new com.rational.rose.rte.wm.commands.BrowseCode();
     bc.execute();
     break;
   }
   return OK;
  }
 }//end class DublinWebModelerContextMenuHandler
}//end package com.rational.rose.rte.wm.interaction.dublin
