/*
 * Shows one or more directory trees beside a checkable file list so the user can tick files, then
 * hands the ticked paths to the wizard result. show fills the tree: addDirectories loads every
 * level of each root at once, recursing into each non-hidden subfolder. Through fillFileList it
 * caches each folder's platform-valid files as REFileItem objects on that folder's
 * REDirectoryNode. Selecting a folder lists its cached items; ticking an item updates its folder's
 * and ancestors' state, and a click in the box area left of a folder's label toggles that folder's
 * state. hide walks every root recursively and writes the ticked files' full paths into the
 * result. The static m_listening flag is lowered while items are added to the list, so ItemCheck
 * events raised then do not recompute folder state.
 */
namespace com.rational.rose.rte.wm.interaction.wizards
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;
	using com.rational.rose;
	using com.rational.rose.rte.common.constants;
	using com.rational.rose.rte.common.fileSystem;


	using com.rational.rose.rte.common.interaction;
	using com.rational.rose.rte.common.interaction.wizards;
	using com.rational.rose.rte.common.utility;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.commands;
    using dp = com.rational.rose.rte.wm.constants.DialogProperties.REFileExplorer;

	public class REFileExplorer : IWizardPage {
		
        /// <summary>
        /// Flags for the Windows shell call SHGetFileInfo. Combining SHGFI_SMALLICON with
        /// SHGFI_ICON asks for the small icon; leaving it out returns the large one.
        /// </summary>
        private const int SHGFI_TYPENAME = 0x400;
        private const int SHGFI_SYSICONINDEX = 0x00004000;
        private const int SHGFI_SMALLICON = 1;

		/// <summary>
		/// Last mouse-down point in screen coordinates: the click's client position plus the tree
		/// window's screen rectangle. This lets findNode compare it with node bounds shifted the
		/// same way.
		/// </summary>
		private int mouseDownX;
		private int mouseDownY;

		private System.Windows.Forms.ImageList sysLargeImageList;
		private System.Windows.Forms.ImageList sysSmallImageList;

		private bool freshDir;
		private static readonly string TITLE_DEFAULT = dp.TITLE;
		/// <summary>
		/// Order matters: changeView casts a menu item's index in this array to the View enum,
		/// where LargeIcon is 0, Details 1, SmallIcon 2 and List 3.
		/// </summary>
		private System.Windows.Forms.MenuItem[] views;
		internal System.Windows.Forms.TreeView directoryTree;
		internal System.Windows.Forms.Splitter splitter1;
		internal System.Windows.Forms.ListView fileList;
		internal System.Windows.Forms.ImageList imageList1;
		internal System.Windows.Forms.MainMenu mainMenu1;
		internal System.Windows.Forms.MenuItem viewMenu;
		internal System.Windows.Forms.MenuItem viewLargeIcons;
		internal System.Windows.Forms.MenuItem viewSmallIcons;
		internal System.Windows.Forms.MenuItem viewList;
		internal System.Windows.Forms.MenuItem viewDetails;
        internal System.Windows.Forms.MenuItem fileMenu;
        internal System.Windows.Forms.MenuItem fileExit;
		internal System.Windows.Forms.ColumnHeader colName;
		internal System.Windows.Forms.ColumnHeader colType;
		internal System.Windows.Forms.ColumnHeader colAttrs;
		internal System.Windows.Forms.ColumnHeader colSize;
		internal System.Windows.Forms.ColumnHeader colModified;
		internal System.Windows.Forms.MenuItem viewRefresh;
		internal System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Static, so one flag is shared by every instance in the process. fillFileList lowers it
		/// around each Items.Add and raises it right after; while it is false, fileList_itemCheck
		/// does nothing.
		/// </summary>
		public static bool m_listening = true;
		private String[] m_selectedFiles = null;
		private Control m_control = null;
		/// <summary>
		/// Holds one REDirectoryNode per root passed to fillDirectoryTree, in the order added.
		/// getAllSelectedFiles walks this list, so it stays null until show has filled the tree.
		/// </summary>
		private ArrayList m_rootNode = null;
		private RoundTripEngineeringType m_rteType = null;
		/// <summary>
		/// Platform whose ValidExtensions filter the file list; when null, fillFileList falls back
		/// to Platform.AllValidExtensions. For reverse and forward runs, show sets it per directory
		/// just before filling that directory's tree.
		/// </summary>
		private Platform m_platform = null;
		/// <summary>
		/// Files ticked before the page opened, set by show for reverse and forward runs.
		/// addSubDirectories passes them again when it loads deeper folders later.
		/// </summary>
		private IFileSystemElementCollection m_preSelectedFiles = null;

		/// <summary>
		/// Written by fillFileList for each file just before its REFileItem is built, picking one
		/// of the four icons seeded in InitfileListImage.
		/// </summary>
		public int iconIndex = -1;
		private bool jspicon = false, aspicon = false, htmlicon = false, defaulticon = false;
		private int jspiconindex = -1, aspiconindex = -1, htmliconindex = -1, defaulticonindex = -1;
		/// <summary>
		/// Creates every control and seeds the file list's two image lists. The constructor runs
		/// Init right after this to configure the controls, so this must come first.
		/// </summary>
		private void InitBlock()
		{
			this.directoryTree = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.fileList = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.viewMenu = new System.Windows.Forms.MenuItem();
            this.viewLargeIcons = new System.Windows.Forms.MenuItem();
            this.viewSmallIcons = new System.Windows.Forms.MenuItem();
            this.viewList = new System.Windows.Forms.MenuItem();
			this.viewDetails = new System.Windows.Forms.MenuItem();
            this.fileMenu = new System.Windows.Forms.MenuItem();
            this.fileExit = new System.Windows.Forms.MenuItem();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.colAttrs = new System.Windows.Forms.ColumnHeader();
			this.colSize = new System.Windows.Forms.ColumnHeader();
			this.colModified = new System.Windows.Forms.ColumnHeader();
			this.viewRefresh = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.fileList.SmallImageList = new System.Windows.Forms.ImageList();
            this.fileList.LargeImageList = new System.Windows.Forms.ImageList();
            InitfileListImage();
		}
        /// <summary>
        /// Fills both image lists with four icons in a fixed order: jsp, asp, html and c, at
        /// indices 0, 1, 2 and 3. The switch in fillFileList relies on exactly these indices. The
        /// image sizes are set first, so each added icon is scaled to them.
        /// </summary>
        private void InitfileListImage() {
            this.fileList.SmallImageList.ImageSize = new System.Drawing.Size(dp.SMALLIMAGE_SIZE);
            this.fileList.LargeImageList.ImageSize = new System.Drawing.Size(dp.LARGEIMAGE_SIZE);
            SHFILEINFO shfileinfo = new SHFILEINFO();
            shfileinfo = new SHFILEINFO();
            // SHGFI_USEFILEATTRIBUTES makes the shell answer from the extension alone, so the path
            // given here does not have to exist on disk.
            Win32.SHGetFileInfo("c:\\x.jsp", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | SHGFI_TYPENAME | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES));
            System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.LargeImageList.Images.Add(icon);

            // Same extension with SHGFI_SMALLICON for the small list. Each pair adds the large
            // icon first, so both lists keep the same index per type.
            Win32.SHGetFileInfo("c:\\x.jsp", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES | SHGFI_SMALLICON));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.SmallImageList.Images.Add(icon);

            Win32.SHGetFileInfo("c:\\x.asp", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | SHGFI_TYPENAME | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.LargeImageList.Images.Add(icon);

            Win32.SHGetFileInfo("c:\\x.asp", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES | SHGFI_SMALLICON));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.SmallImageList.Images.Add(icon);

            Win32.SHGetFileInfo("c:\\x.html", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | SHGFI_TYPENAME | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.LargeImageList.Images.Add(icon);

            Win32.SHGetFileInfo("c:\\x.html", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES | SHGFI_SMALLICON));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.SmallImageList.Images.Add(icon);

            // The .c icon becomes index 3, which fillFileList uses for any valid extension other
            // than jsp, asp, html and htm.
            Win32.SHGetFileInfo("c:\\x.c", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | SHGFI_TYPENAME | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.LargeImageList.Images.Add(icon);

            Win32.SHGetFileInfo("c:\\x.c", 0, ref shfileinfo,
                (uint)Marshal.SizeOf(shfileinfo),
                (uint)(SHGFI_SYSICONINDEX | Win32.SHGFI_ICON | Win32.SHGFI_USEFILEATTRIBUTES | SHGFI_SMALLICON));
            icon = System.Drawing.Icon.FromHandle(shfileinfo.hIcon);
            this.fileList.SmallImageList.Images.Add(icon);
        }

		public virtual SupportClass.DataStream HTML
		{
			get
			{
				return SupportClass.DataStream.GetResource("FileExplorer.html");
			}

		}

        public virtual String HeaderTitle
		{
			get
			{
				return DialogProperties.ReverseEngineer.FILE_EXPLORER_TITLE;
			}
			
		}

        public virtual String HeaderSubtitle
		{
			get
			{
				return DialogProperties.ReverseEngineer.FILE_EXPLORER_SUB_TITLE;
			}
			
		}

		public virtual String ProjectName
		{
			get
			{
				return "WFCFileExplorer.vjp";
			}
			
		}

		public virtual String Text
		{
			get
			{
				return TITLE_DEFAULT;
			}
			
		}

		/// <summary>
		/// Order matters: InitBlock creates the controls and Init sets them up and adds them to the
		/// given control. Only then is views built from the menu items that now exist. The controls
		/// stay hidden until show runs.
		/// </summary>
		public REFileExplorer(Control control, RoundTripEngineeringType rteType)
		{
			InitBlock();
			m_control = control;
			m_rteType = rteType;
			Init();
			this.views = new MenuItem[]{viewLargeIcons, viewDetails, viewSmallIcons, viewList};
		}

		/// <summary>
		/// Loads the whole subtree under node at once, not level by level. For each non-hidden
		/// subdirectory it adds a REDirectoryNode and reads that folder's files into the node's
		/// cache without showing them. It then updates the node's and ancestors' state and
		/// recurses. Example: for root C:\site holding pages\jsp, one call adds pages, caches its
		/// files, then adds jsp under it. Recursion is as deep as the folder tree.
		/// </summary>
		private void  addDirectories(TreeNode node, IFileSystemElementCollection selectedFiles)
		{
			REDirectoryNode newNode;
			DirectoryInfo di;
			ArrayList aFSI;
			string name;
			
			// Indicate that subdirectories have been added.
			((REDirectoryNode) node).subDirectoriesAdded = true;
			
			// Read in all directories.
            di = new DirectoryInfo(Path.GetDirectoryName(Path.Combine(getPathFromNode(node), "*.*")));
            // The node was marked loaded on entry, so directoryTree_beforeExpand won't load it
            // again. Splitting Path.Combine(path, "*.*") gives back the folder itself and the
            // pattern "*.*", which lists every entry in it.
            aFSI = new ArrayList(di.GetFileSystemInfos(Path.GetFileName(Path.Combine(getPathFromNode(node), "*.*"))));
            while (aFSI.Count > 0)
			{
                name = ((FileSystemInfo)aFSI[0]).Name;
                // Only directories that are not hidden, skipping the "." and ".." names.
                if (((((FileSystemInfo)aFSI[0]).Attributes & FileAttributes.Directory) != 0) && ((((FileSystemInfo)aFSI[0]).Attributes & FileAttributes.Hidden) == 0) && !name.Equals(".") && !name.Equals(".."))
				{
					// Create the node and add it.
					newNode = new REDirectoryNode(name);
					node.Nodes.Add(newNode);
					fillFileList(newNode, false, selectedFiles);
					newNode.UpdateSelf();
					newNode.UpdateParents();
					// Pre-populate the directories.
					addDirectories(newNode, selectedFiles);
				}
				aFSI.RemoveAt(0);
			}
		}
		
		/// <summary>
		/// Loads the subtrees of each existing child of node using the pre-selected files, then
		/// marks node as loaded. The node's direct children must already exist, since only they are
		/// walked.
		/// </summary>
		private void  addSubDirectories(REDirectoryNode node)
		{
			TreeNode[] nodes;
			nodes = new TreeNode[node.GetNodeCount(false)];
			node.Nodes.CopyTo(nodes, 0);
			foreach (TreeNode n in nodes)
			{
				addDirectories(n, m_preSelectedFiles);
			}
            node.subDirectoriesAdded = true;
		}
		
		/// <summary>
		/// Handles all four view menu items. The sender's position in views picks both the checked
		/// item and the View value; clicking viewSmallIcons, at index 2, sets View.SmallIcon.
		/// </summary>
		private void  changeView(object source, EventArgs e)
		{
			for (int i = 0; i < 4; i++)
			{
				if (views[i] == (MenuItem) source)
				{
					views[i].Checked = true;
					fileList.View = (View) i;
				}
				else
					views[i].Checked = false;
			}
		}
		
		/// <summary>
		/// x and y are the click in the tree's client coordinates; X and Y are the same click in
		/// screen coordinates, for findNode. The box is the SMALLIMAGE_SIZE square just left of the
		/// node's label. It runs from Bounds.X minus the image width up to Bounds.X, and from
		/// Bounds.Y down by the image height, with edges excluded. With a 16 by 16 image and bounds
		/// at X=40, Y=20, a click at (30, 25) is inside and one at (40, 25) is not.
		/// </summary>
		private bool  checked_Renamed(int x, int y, int X, int Y)
		{
			TreeNode currentNode;
			Rectangle rectOfNode;
			int rectOfCheckbox_X1, rectOfCheckbox_X2, rectOfCheckbox_Y1, rectOfCheckbox_Y2;
			
			// Find the node the mouse clicked down on.
			currentNode = findNode(X, Y);
			
			// If is not null.
			if (currentNode != null)
			{
				// Check if the mouse was clicked within the bounds of the checkbox.
				rectOfNode = currentNode.Bounds;
				// Building a Point from the Size just exposes its width as X and its height as Y.
				rectOfCheckbox_X1 = rectOfNode.X - new System.Drawing.Point(new System.Drawing.Size(dp.SMALLIMAGE_SIZE)).X;
				rectOfCheckbox_X2 = rectOfNode.X;
				rectOfCheckbox_Y1 = rectOfNode.Y;
				rectOfCheckbox_Y2 = rectOfNode.Y + new System.Drawing.Point(new System.Drawing.Size(dp.SMALLIMAGE_SIZE)).Y;
				
				// Check if the point is within the bounds of the checkbox.
				if (x > rectOfCheckbox_X1 && x < rectOfCheckbox_X2 && y > rectOfCheckbox_Y1 && y < rectOfCheckbox_Y2)
				{
					// Clicked within the checkbox.
					return true;
				}
			}
			return false;
		}
		
		private bool  copyDirectory(String sourceDir, String destDir)
		{
			int i = 0;
			string[] files;
			String sourceCopyDestination;
			String text;
			
			Directory.CreateDirectory(destDir);

			sourceCopyDestination = Path.Combine(sourceDir, "*.*");
			files = Directory.GetFiles(sourceCopyDestination);
			
			try
			{
                for (i = 0; i < files.Length; i++)
                {
                    if (!files[i].Equals(".") && !files[i].Equals(".."))
					{
                        if (Directory.Exists(Path.Combine(sourceDir , files[i])))
						{
							// Recursively copy the directory.
                            copyDirectory(Path.Combine(sourceDir, files[i]), Path.Combine(destDir , files[i]));
						}
						else
						{
							// Copy the file.
                            File.Copy(Path.Combine(sourceDir, files[i]), Path.Combine(destDir, files[i]));
						}
					}
				}
				return true;
			}
			catch (System.IO.IOException)
			{
                text = String.Format(dp.NOT_OVW, new System.Text.StringBuilder(Path.Combine(destDir, files[i])).ToString());
				MessageBox.Show(text, dp.FILE_EXISTS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}
		
		/// <summary>
		/// Toggles a folder's state when the tree reports a check change; nodes of any other type
		/// are ignored.
		/// </summary>
		private void  directoryTree_afterCheck(object source, TreeViewEventArgs e)
		{
			TreeNode node = e.Node;
			if (node is REDirectoryNode)
			{
				REDirectoryNode redNode = (REDirectoryNode) node;
				redNode.ToggleState();
			}
		}
		
		/// <summary>
		/// Shows the selected folder's files. null is passed as the selection, so a folder whose
		/// files are first read here starts with none ticked. Cached items keep their own check
		/// state.
		/// </summary>
		private void  directoryTree_afterSelect(object source, TreeViewEventArgs e)
		{
			// Update the title.
			System.Text.StringBuilder s = new System.Text.StringBuilder(TITLE_DEFAULT);
			s.Append(" - ");
			s.Append(e.Node.Text);
			
			// Update the file list.
			fillFileList(e.Node, true, null);
			
			// Update the node's state.
			REDirectoryNode rn = (REDirectoryNode) e.Node;
            // directoryTree_afterSelect uses the node's state number as an index into imageList1
            // (set up in Init), so the picture shown while selected matches the state.
            rn.SelectedImageIndex = rn.State;
		}
		
		/// <summary>
		/// Loads a folder's deeper levels on first expansion only. Nodes already marked loaded by
		/// addDirectories are left alone.
		/// </summary>
		private void  directoryTree_beforeExpand(object source, TreeViewCancelEventArgs e)
		{
			if (!((REDirectoryNode) e.Node).subDirectoriesAdded)
				addSubDirectories((REDirectoryNode) e.Node);
		}
		
		private void  directoryTree_itemDrag(object source, ItemDragEventArgs e)
		{
			TreeNode currentNode;
			currentNode = findNode(mouseDownX, mouseDownY);
		}
		
		/// <summary>
		/// Saves the press in screen coordinates, then toggles the folder's state if the press
		/// falls in the box area left of its label.
		/// </summary>
		private void  directoryTree_mouseDown(object source, MouseEventArgs e)
		{			
			// Save the mouse down position.
			Win32Api.RECT treeRect = new Win32Api.RECT();
			Win32Api.Windows.GetWindowRect(directoryTree.Handle.ToInt32(), treeRect);
			mouseDownX = e.X + treeRect.left;
			mouseDownY = e.Y + treeRect.top;
			
			// Check if a check box was clicked and toggle it if true.
			if (checked_Renamed(e.X, e.Y, mouseDownX, mouseDownY))
			{
				// checked_Renamed returns true only when findNode found a node for these same
				// coordinates, so this lookup gives that node.
				REDirectoryNode currentNode = (REDirectoryNode) findNode(mouseDownX, mouseDownY);
				currentNode.ToggleState();
			}
		}
		
		private void  ensureSmallImageList(ImageList sysSmallImageList)
		{
			sysSmallImageList.ImageSize = new System.Drawing.Size(dp.SMALLIMAGE_SIZE);
			fileList.SmallImageList.Images.Add(sysSmallImageList.Images[2]);
		}
		
		private void  ensureLargeImageList(ref ImageList LImageList)
		{
			sysLargeImageList.ImageSize = new System.Drawing.Size(dp.LARGEIMAGE_SIZE);
			fileList.LargeImageList.Images.Add(LImageList.Images[0]);
		}
		
		/// <summary>
		/// Ends the whole application, not just this wizard page.
		/// </summary>
		private void  fileExit_click(object source, EventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// A copy into the selected folder stops the whole drop as soon as one dropped item already
		/// sits in that folder. Folders are refused with a warning. A name that already exists
		/// makes File.Copy throw, and that file is reported and skipped while the rest still copy.
		/// The folder's files are then read again from disk, keeping their check marks.
		/// </summary>
		private void  fileList_dragDrop(object source, DragEventArgs e)
		{
		    if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
		        String sourceDirectory;
                String[] droppedPaths = (String[])e.Data.GetData(DataFormats.FileDrop);
                String targetDirectory = getPathFromNode(directoryTree.SelectedNode);

                for (int i = 0; i < droppedPaths.Length; i++)
                {
                    sourceDirectory = Path.GetDirectoryName(droppedPaths[i]);
                    if (sourceDirectory.Equals(targetDirectory))
                        return;
                    String targetPath = Path.Combine(targetDirectory, Path.GetFileName(droppedPaths[i]));
                    try
                    {
                        if (Directory.Exists(droppedPaths[i]))
                            MessageBox.Show(dp.CAN_DROP_DIR, dp.NO_DIR_ALLOWED, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            File.Copy(droppedPaths[i], targetPath);
                    }
                    catch (System.IO.IOException)
                    {
                        String message = String.Format(dp.FILE_NOT_COPIED, targetPath);
                        MessageBox.Show(message, dp.FILE_EXISTS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
			
			// Update the file list.
			REDirectoryNode dropNode = (REDirectoryNode) directoryTree.SelectedNode;
			// Ticked items are saved as full paths built the same way fillFileList builds them, so
			// its contains test will match them again.
			IFileSystemElementCollection checkedFiles = WebModelerFactory.Instance.FileSystemFacade.createEmptyFileCollection();
			foreach (REFileItem oldItem in dropNode.Files)
				if (oldItem.CheckedState)
					checkedFiles.addElement(new FileSystemElement(Path.Combine(getPathFromNode(dropNode), oldItem.Text)));
			// Emptying the cache makes fillFileList take its disk-reading branch, so copied files
			// appear in the list. The saved paths then re-tick the items that were ticked before.
			dropNode.Files.Clear();
			fillFileList(dropNode, true, checkedFiles);
		}
		
		/// <summary>
		/// Opens each selected file with the shell's default action. The current folder is the
		/// working directory and the page's control is the owner window.
		/// </summary>
		private void  fileList_itemActivate(object source, System.EventArgs e)
		{
			// Execute each of the selected files.
			ListViewItem[] selectedItems = new ListViewItem[fileList.SelectedItems.Count];
			fileList.SelectedItems.CopyTo(selectedItems, 0);
			foreach (ListViewItem i in selectedItems)
			{
				String rootDir = getPathFromNode(directoryTree.SelectedNode);
				String text = i.Text;
                Win32Api.Shell32.ShellExecute(m_control.Handle.ToInt32(), null, Path.Combine(rootDir, text), null, rootDir, 10);
			}
		}
		
		/// <summary>
		/// ItemCheck fires before the box changes, so the pending value is copied onto the item
		/// here. NewValue cast to int is 1 only for CheckState.Checked; Unchecked (0) and
		/// Indeterminate (2) both untick. The owning folder and all its ancestors then recompute
		/// their state. Nothing happens while m_listening is false.
		/// </summary>
		private void  fileList_itemCheck(object source, ItemCheckEventArgs e)
		{
			if (m_listening == true)
			{
				int index = e.Index;
				int newValue = (int) e.NewValue;
				
                // An index past the end of the list is ignored.
                if (fileList.Items.Count > index)
                {
                    REFileItem ri = (REFileItem)fileList.Items[index];
                    if (newValue == 1)
                        ri.Checked = true;
                    else
                        ri.Checked = false;

                    REDirectoryNode rdn = ri.Parent;
                    rdn.UpdateSelf();
                    rdn.UpdateParents();
                }
			}
		}
		
		/// <summary>
		/// Starts a copy drag carrying the full paths of the selected files, built from the folder
		/// selected in the tree. Any file-drop target can take them, including this list's own drop
		/// handler.
		/// </summary>
		private void  fileList_itemDrag(object source, ItemDragEventArgs e)
		{
			ListViewItem[] selectedItems = new ListViewItem[fileList.SelectedItems.Count];
			fileList.SelectedItems.CopyTo(selectedItems, 0);
			string[] filenames = new string[selectedItems.Length];
			
			ListViewItem[] lvi = new ListViewItem[fileList.SelectedItems.Count];
			fileList.SelectedItems.CopyTo(lvi, 0);
			for (int i = 0; i < lvi.Length; i++)
			{
				filenames[i] = Path.Combine(getPathFromNode(directoryTree.SelectedNode), selectedItems[i].Text);
				
				// I have to re-retrieve the selected items collection 
				// each time through the loop, because it's broken if
				// someone hits the drop area before the all the data
				// is in the array... stupid C#..
				lvi = new ListViewItem[fileList.SelectedItems.Count];
				fileList.SelectedItems.CopyTo(lvi, 0);
			}
			
			System.Windows.Forms.DataObject data = new System.Windows.Forms.DataObject(DataFormats.FileDrop, filenames);
			m_control.DoDragDrop(data, System.Windows.Forms.DragDropEffects.Copy);
		}
		
		/// <summary>
		/// Adds one root to the tree; its text is the full directory path, which getPathFromNode
		/// uses as the start of every path. Subfolders are loaded first, then the root's own files.
		/// For a new reverse run, the root's state is toggled once after everything is loaded.
		/// </summary>
		private void  fillDirectoryTree(String rootDirectory, IFileSystemElementCollection selectedFiles)
		{
			if (m_rootNode == null)
				m_rootNode = new ArrayList(10);

			// Setup the root of the directory tree.
	        REDirectoryNode newNode = new REDirectoryNode(rootDirectory);
    	    m_rootNode.Add(newNode);
			directoryTree.Nodes.Add(newNode);

			// Add the rest of the tree.
			addDirectories(newNode, selectedFiles);
			
			// Update the file list for the parent directory.
			fillFileList(newNode, false, selectedFiles);
			
			// Select all the nodes, if necessary.
			if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
				newNode.ToggleState();
		}
		
		/// <summary>
		/// Lists the files of the folder behind parent. With display true the list is cleared and
		/// the items are shown; with false they are only cached on the node. An empty cache means
		/// the folder is read from disk. An empty result leaves the cache empty, so a folder with
		/// no listed files is read again on every visit.
		/// </summary>
		private void  fillFileList(System.Windows.Forms.TreeNode parent, bool display, IFileSystemElementCollection selectedFiles)
		{
			if (display == true)
			{
				this.fileList.Items.Clear();
			}
			
			String path = getPathFromNode(parent);
			ArrayList files = ((REDirectoryNode) parent).Files;
			if (files.Count == 0)
			{	
				DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(Path.Combine(path, "*.*")));
				ArrayList filesystemInfos = new ArrayList(di.GetFileSystemInfos(Path.GetFileName(Path.Combine(path, "*.*"))));
				while (filesystemInfos.Count > 0)
				{
					String name = ((FileSystemInfo) filesystemInfos[0]).Name;
					int attributes = (int) ((FileSystemInfo) filesystemInfos[0]).Attributes;
					// Only files that are not hidden; folders are handled by addDirectories.
					if ((attributes & (int) FileAttributes.Directory) == 0 && (attributes & (int) FileAttributes.Hidden) == 0 )	// It's a file.
					{
						String fullPath = Path.Combine(path, name);
						
						// Check if the file should be checked.
						bool shouldBeChecked = false;
						// selectedFiles holds full paths, so a match depends on fullPath being
						// built from the same root text the selection used.
						if (selectedFiles != null)
							shouldBeChecked = selectedFiles.contains(new FileSystemElement(fullPath));
						if (freshDir == true)
						{
							freshDir = false;
						}
                        
						// Add it to the filelist.	
						var extension = System.IO.Path.GetExtension(name);
						String extensionString = extension;
						if (extensionString != null && extensionString != "")
						{
							if (extensionString[0] == '.')
								extensionString = extensionString.Substring(1);
							
							// Check if it is a valid file type for the platform.
							var isValidExtension = true;
							if (m_platform != null)
							{
								if (!Utilities.stringArrayContainsIgnoreCase(m_platform.ValidExtensions, extensionString))
									isValidExtension = false;
							}
							else
							{
								isValidExtension = Utilities.stringArrayContainsIgnoreCase(Platform.AllValidExtensions, extensionString);
							}
							
							if (extensionString != null && extensionString != "")
							{
								if (isValidExtension)
								{
                                    // Unlike the test above, this switch is case-sensitive. If htm
                                    // is valid, "index.htm" gets icon 2 while "Index.HTM" gets 3.
                                    // The indices refer to the icons added in InitfileListImage.
                                    switch (extensionString)
                                    {
                                        case "jsp":
                                        {
                                            iconIndex = 0;
                                            break;
                                        }
                                        case "asp":
                                        {
                                            iconIndex = 1;
                                            break;
                                        }
                                        case "html":
                                        case "htm":
                                        {
                                            iconIndex = 2;
                                            break;
                                        }
                                        default:
                                            iconIndex = 3;
                                            break;
                                    }
									// Add the file to the list.
									REFileItem lvi = new REFileItem(name, iconIndex, (REDirectoryNode) parent);

									// Make sure the file item is checked.
									if (shouldBeChecked)
									{
										lvi.Checked = true;
									}
									
									// Add the file item to the file list.
									// Don't listen for an event, because we
									// don't want to update the state
									// of the nodes.
									m_listening = false;
									// Items are shown only when display is true, but each one is
									// cached on the folder just below. Later visits and
									// getSelectedFilesForNode read that cache.
									if (display == true)
									{
										this.fileList.Items.Add(lvi);
										if (shouldBeChecked)
						    				lvi.Checked = true;
									}
									m_listening = true;
									
									((REDirectoryNode) parent).addFile(lvi);
								}
							}
						}
					}
					filesystemInfos.RemoveAt(0);
				}
			}
			else
			{
				// Cached items are re-added as they are, keeping their own check state.
				for (int i = 0; i < files.Count; i++)
				{
					REFileItem fileItem = (REFileItem) files[i];
					
					// Add each file to the file list.
					m_listening = false;
					this.fileList.Items.Add(fileItem);
					m_listening = true;
					if (fileItem.CheckedState)
						fileItem.CheckedAndPopulate = true;
				}
			}
		}
		
		/// <summary>
		/// Finds the tree node under a screen point (x, y). It matches the node's row first, then
		/// its horizontal span widened on the left by the check box width. It returns null when the
		/// point lies beside the node's span.
		/// </summary>
		private TreeNode findNode(int x, int y)
		{
			int top, left, reducer = 0;
			
			// Handle null files (can only happen with a fresh directory's
			// initial fillFileList(...) call.
			if (fileList.SmallImageList == null)
			{
				SHFILEINFO shfi = new SHFILEINFO();
				
				String path = getPathFromNode((TreeNode) m_rootNode[0]);
				ArrayList files = ((REDirectoryNode) m_rootNode[0]).Files;
				if (files.Count == 0)
				{	
					DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(Path.Combine(path, "*.*")));
					ArrayList filesystemInfos = new ArrayList(di.GetFileSystemInfos(Path.GetFileName(Path.Combine(path, "*.*"))));
					
					fileList.SmallImageList = new System.Windows.Forms.ImageList();
					fileList.SmallImageList.ImageSize = new System.Drawing.Size(dp.SMALLIMAGE_SIZE);
					while (filesystemInfos.Count > 0)
					{
						String name = ((FileSystemInfo) filesystemInfos[0]).Name;
						int attributes = (int) ((FileSystemInfo) filesystemInfos[0]).Attributes;
						if ((attributes & (int) FileAttributes.Directory) == 0 && (attributes & (int) FileAttributes.Hidden) == 0 )	// It's a file.
						{
							String fullPath = Path.Combine(path, name);
							++reducer;
							
							Win32.SHGetFileInfo(fullPath, 0, ref shfi,
								(uint) Marshal.SizeOf(shfi), 
								(uint) (SHGFI_SYSICONINDEX | Win32.SHGFI_ICON | SHGFI_SMALLICON));
							System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(shfi.hIcon);
							fileList.SmallImageList.Images.Add(icon);
						}
						filesystemInfos.RemoveAt(0);
					}
				}
			}
			
			// For all the directories in the directory tree.
			int checkBoxWidth = new System.Drawing.Point(new System.Drawing.Size(dp.SMALLIMAGE_SIZE)).X;
			TreeNode[] rootNodes = new TreeNode[directoryTree.GetNodeCount(false)];
			directoryTree.Nodes.CopyTo(rootNodes, 0);
			
			// Get the total location of the directoryTree within the window (all windows).
			Win32Api.RECT treeRect = new Win32Api.RECT();
			// Adding this rectangle's left and top to node bounds puts them in the same screen
			// coordinates as mouseDownX and mouseDownY.
			Win32Api.Windows.GetWindowRect(directoryTree.Handle.ToInt32(), treeRect);
			
			// Find the node by matching the y-coords...
			bool foundNode = false;
			while (!foundNode) 
			{
				top = rootNodes[reducer].Bounds.Y + treeRect.top;
				if (y < top && reducer < rootNodes.Length)
				{
					reducer++;
				}
				else
				{
					foundNode = true;
				}
			}
			
			if (!foundNode)
				return null;
			// Then sifting through the x-crds.
			TreeNode currentNode = rootNodes[reducer];
			bool nodeFound = false;
			while (currentNode != null && !nodeFound) 
			{
				top = currentNode.Bounds.Y + treeRect.top;
				// The left edge is moved back by the image width, so a click on the box left of
				// the label still counts as on the node.
				left = currentNode.Bounds.X - checkBoxWidth + treeRect.left;
				if (y <= top || y >= (top + currentNode.Bounds.Height))
				{
					currentNode = (REDirectoryNode) currentNode.NextVisibleNode;
					continue;	// No more likely candidates..
				}
				if (x > left && x < (left + currentNode.Bounds.Width + checkBoxWidth))
				{
					nodeFound = true;
				}
				else
				{
					// There was nothing here.
					return null;
				}
			}
			
			return currentNode;
		}
		
		/// <summary>
		/// The next page depends only on the round-trip type: 1 for forward engineering, 3 for any
		/// other.
		/// </summary>
		public virtual int getNextPage(RoundTripEngineeringType rteType)
		{
			if (rteType == RoundTripEngineeringType.RTE_FORWARD)
				return 1;
			else
				return 3;
		}
		
		/// <summary>
		/// Builds a folder's full path by joining node texts from the root down; the root's text is
		/// already a full path. Root "C:\site", child "pages" and grandchild "jsp" give
		/// "C:\site\pages\jsp".
		/// </summary>
		private String getPathFromNode(TreeNode node)
		{
			if (node.Parent == null)
			{
				return node.Text;
			}
			else
			{
				return Path.Combine(getPathFromNode(node.Parent), node.Text);
			}
		}
		
		/// <summary>
		/// Only a new reverse run has a previous page, 1; every other type gets -1.
		/// </summary>
		public virtual int getPreviousPage(RoundTripEngineeringType rteType)
		{
			if (rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
				return 1;
			else
				return -1;
		}
		
		/// <summary>
		/// Resets the result's file list first, so calling this again does not add paths twice,
		/// then collects from every root. show must have run beforehand so that m_rootNode is set.
		/// </summary>
		public virtual void  getAllSelectedFiles(IWizardResult result)
		{
			((IRoundTripEngineeringResult) result).resetSelectedFileNames();
			for (int i = 0; i < m_rootNode.Count; i++)
			{
				REDirectoryNode rt = (REDirectoryNode) m_rootNode[i];
				getSelectedFilesForNode(rt, result);
			}
		}
		
		private void  getSelectedFilesForNode(REDirectoryNode aNode, IWizardResult result)
		{
			if (aNode != null)
			{
				// The same path the file list was filled from, so a file is named as when it was
				// pre-ticked.
				String path = getPathFromNode(aNode);
				ArrayList nodeFiles = aNode.Files;
				for (int i = 0; i < nodeFiles.Count; i++)
				{
					REFileItem rfi = (REFileItem) nodeFiles[i];
					if (rfi.CheckedState == true)
					{
						String fileOfInterest = Path.Combine(path, rfi.Text);
						((IRoundTripEngineeringResult)result).addSelectedFile(fileOfInterest);
					}
				}
				TreeNode[] nodes;
				nodes = new TreeNode[aNode.GetNodeCount(false)];
				aNode.Nodes.CopyTo(nodes, 0);
				// Each child is cast to REDirectoryNode; every node in this tree is created as one
				// by fillDirectoryTree or addDirectories.
				foreach (REDirectoryNode child in nodes)
				{
					getSelectedFilesForNode(child, result);
				}
			}
		}
		
		public virtual bool querySupportsBackButton()
		{
			return true;
		}
		
		public virtual bool querySupportsCancelButton()
		{
			return true;
		}
		
		private int refresh_getExpanded(TreeNode node, String[] expandedNodes, int startIndex)
		{
			if (startIndex < expandedNodes.Length)
			{	
				// Save the node if it is expanded.
				if (node.IsExpanded)
				{
					// Save the expanded node.
					expandedNodes[startIndex] = node.Text;
					startIndex++;
					
					// Save it's children.
					TreeNode[] nodeArray;
					nodeArray = new TreeNode[node.GetNodeCount(false)];
					node.Nodes.CopyTo(nodeArray, 0);
					foreach (TreeNode n in nodeArray)
					{
						startIndex = refresh_getExpanded(n, expandedNodes, startIndex);
					}
				}
				return startIndex;
			}
			else
				return -1;
		}
		
		private TreeNode refresh_selected_checkChildren(String selectedNodeString, TreeNode parentNode)
		{
			if (parentNode.GetNodeCount(false) > 0)
			{
				if (parentNode.IsExpanded)
				{
					TreeNode[] nodes;
					nodes = new TreeNode[parentNode.GetNodeCount(false)];
					parentNode.Nodes.CopyTo(nodes, 0);
					foreach (TreeNode child in nodes)
					{
						if (selectedNodeString.Equals(child.FullPath))
						{
							return child;
						}
						else
						{
							TreeNode newNode = refresh_selected_checkChildren(selectedNodeString, child);
							if (newNode != null)
								return newNode;
						}
					}
				}
			}
			return null;
		}
		
		// This method is called by the constructor to setup
		// the class.
		private void  Init()
		{
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Location = dp.SPLIT_LOCATION;
            this.splitter1.Size = new System.Drawing.Size(dp.SPLIT_SIZE);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            this.splitter1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(dp.SMALLIMAGE_SIZE);
            this.imageList1.TransparentColor = System.Drawing.SystemColors.ActiveCaptionText;
            System.Drawing.Image[] images;
            System.Text.StringBuilder builder = new System.Text.StringBuilder(WebModelerFactory.Instance.PersistantStorageFacade.GraphicsLocation);
            builder.Append(Path.DirectorySeparatorChar);
            // Order gives each state number its picture: directoryTree_afterSelect uses a node's
            // State as an index here. So 0 and 2 show unchecked, 1 checked, 3 mixed and 4
            // disabled. Each file is loaded from the graphics folder; a missing one makes the
            // Bitmap constructor throw and stops the page from being built.
            images = new System.Drawing.Image[] {
												new System.Drawing.Bitmap(builder + "unchecked.bmp"),
												new System.Drawing.Bitmap(builder + "checked.bmp"),
												new System.Drawing.Bitmap(builder + "unchecked.bmp"),
												new System.Drawing.Bitmap(builder + "mixed.bmp"),
												new System.Drawing.Bitmap(builder + "disabled.bmp")};

            this.imageList1.Images.Clear();
            foreach(System.Drawing.Image image in images)
				this.imageList1.Images.Add(image);

			// 
			// viewLargeIcons
			// 
			this.viewLargeIcons.Checked = true;
			this.viewLargeIcons.RadioCheck = true;
			this.viewLargeIcons.Text = dp.LARGE_ICONS;
			this.viewLargeIcons.Click += new System.EventHandler(this.changeView);
			// 
			// viewSmallIcons
			// 
			this.viewSmallIcons.RadioCheck = true;
			this.viewSmallIcons.Text = dp.SMALL_ICONS;
			this.viewSmallIcons.Click += new System.EventHandler(this.changeView);
			// 
			// viewList
			// 
			this.viewList.RadioCheck = true;
			this.viewList.Text = dp.LIST;
			this.viewList.Click += new System.EventHandler(this.changeView);
			// 
			// viewDetails
			// 
			this.viewDetails.RadioCheck = true;
			this.viewDetails.Text = dp.DETAILS;
			this.viewDetails.Click += new System.EventHandler(this.changeView);
			// 
			// fileExit
			// 
			this.fileExit.Text = dp.EXIT;
			this.fileExit.Click += new System.EventHandler(this.fileExit_click);
			// 
			// fileMenu
			// 
			this.fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.fileExit});
			this.fileMenu.Text = dp.FILE;
			// 
			// colName
			// 
			this.colName.Text = dp.NAME;
			this.colName.Width = dp.NAME_WIDTH;
			// 
			// fileList
			// 
			this.fileList.AllowDrop = true;
			this.fileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileList.Location = dp.FILELIST_LOCATION;
            this.fileList.Size = new System.Drawing.Size(dp.FILELIST_SIZE);
            this.fileList.TabIndex = 2;
            this.fileList.Text = dp.LISTVIEW;
            this.fileList.AutoArrange = true;
			// Check boxes make the list raise ItemCheck, which fileList_itemCheck turns into
			// folder state.
			this.fileList.CheckBoxes = true;
			this.fileList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.fileList.View = System.Windows.Forms.View.Details;
			this.fileList.Columns.Clear();
			this.fileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.colName});
			// DragDrop only fires once DragEnter has set an effect; this handler accepts whatever
			// the drag source allows.
			this.fileList.DragEnter += new DragEventHandler(control_DragEnter);
			this.fileList.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileList_dragDrop);
			this.fileList.ItemActivate += new System.EventHandler(this.fileList_itemActivate);
			this.fileList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.fileList_itemCheck);
			this.fileList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.fileList_itemDrag);
			this.fileList.Visible = false;
			// 
			// viewRefresh
			// 
			this.viewRefresh.Text = dp.REFRESH;
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "-";
			// 
			// viewMenu
			// 
			this.viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.viewLargeIcons, this.viewSmallIcons, this.viewList, this.viewDetails, this.menuItem1, this.viewRefresh});
			this.viewMenu.Text = dp.VIEW;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.fileMenu, this.viewMenu});

			// 
			// directoryTree
			// 
			this.directoryTree.AllowDrop = true;
			this.directoryTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.directoryTree.Size = new System.Drawing.Size(dp.DIRTREE_SIZE);
            this.directoryTree.TabIndex = 0;
            this.directoryTree.Text = dp.TREEVIEW;
			// The tree's own CheckBoxes stay off. The state pictures from imageList1 appear beside
			// each label, and directoryTree_mouseDown hit-tests clicks on that area itself.
			this.directoryTree.ImageList = this.imageList1;
			this.directoryTree.Indent = 19;
			this.directoryTree.Sorted = true;
			this.directoryTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.directoryTree_mouseDown);
			this.directoryTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.directoryTree_afterCheck);
			this.directoryTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.directoryTree_afterSelect);
            this.directoryTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.directoryTree_beforeExpand);
            this.directoryTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.directoryTree_itemDrag);
			this.directoryTree.Visible = false;
			
			// Add the GUI controls to the client panel.
            m_control.Controls.Add(this.fileList);
            m_control.Controls.Add(this.splitter1);
            m_control.Controls.Add(this.directoryTree);

		}
		
		/// <summary>
		/// Writes the ticked files into the result and marks it completed before hiding the
		/// controls. Files are collected from the folders' cached items, not from what the list
		/// currently shows.
		/// </summary>
		public virtual void  hide(IWizardResult result)
		{
			// Get and copy the files that the user selected.
			getAllSelectedFiles(result);
			
			((IRoundTripEngineeringResult) result).ResultCode = new UserCompleted();
			
			// Hide the GUI components.
			directoryTree.Visible = false;
			fileList.Visible = false;
			splitter1.Visible = false;
		}

		/// <summary>
		/// Fills the tree according to the round-trip type, then shows the controls. A new reverse
		/// run clears the tree and rebuilds it from the physical location with nothing pre-ticked.
		/// Reverse and forward runs make each selected directory a root with its own platform and
		/// tick the pre-selected files. Any other type just shows the controls as they are. Returns
		/// true in every case.
		/// </summary>
		public virtual bool show(IWizardResult result)
		{
			// Initialize the directory tree.
			if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
			{
				String physicalLocation = ((IRoundTripEngineeringResult) result).PhysicalLocation;
				m_platform = ((IRoundTripEngineeringResult) result).Platform;
				
				// Clear out the directory tree and the file list.
				directoryTree.Nodes.Clear();
				fileList.Items.Clear();
				// Dropping the root list makes fillDirectoryTree start a new one, so
				// getAllSelectedFiles doesn't walk roots from an earlier visit.
				m_rootNode = null;
				fillDirectoryTree(physicalLocation, null);
			}
			else if (m_rteType == RoundTripEngineeringType.RTE_REVERSE || m_rteType == RoundTripEngineeringType.RTE_FORWARD)
			{
				ISelectedItemFileInformation info = ((IRoundTripEngineeringResult) result).SelectedItemFileInformation;
				m_preSelectedFiles = info.SelectedFiles;
				IFileSystemElementCollection selectedDirectories = info.SelectedDirectories;
				while (selectedDirectories.hasMoreElements())
				{
					IFileSystemElement directory = selectedDirectories.nextElement();
					m_platform = info.getPlatformForDirectory(directory);
					String path = directory.Path;
					// One trailing backslash is cut, so "C:\web\" becomes "C:\web". The root's
					// text, and every path built from it, then ends without one.
					if (path.EndsWith("\\"))
						path = path.Substring(0, path.Length-1);
					fillDirectoryTree(path, m_preSelectedFiles);
				}
			}
			
			// Show all the controls.
            directoryTree.Visible = true;
			fileList.Visible = true;
			splitter1.Visible = true;
			TreeNode[] nodes;
			nodes = new TreeNode[directoryTree.GetNodeCount(false)];
			directoryTree.Nodes.CopyTo(nodes, 0);
			
			// Only select the first node, so that the
			// update logic will work correctly.
			foreach (TreeNode n in nodes)
			{
				// Each change of selection raises AfterSelect, which fills the list with that
				// root's files.
				directoryTree.SelectedNode = n;
			}
			// Needs at least one root; with none, nodes[0] throws.
			directoryTree.SelectedNode = nodes[0];
			
			return true;
		}
		
		/// <summary>
		/// Accepts the page in any state, including with no file ticked.
		/// </summary>
		public virtual bool validateData(IWizardResult result)
		{
			return true;
		}
		
		public static void  main(System.String[] args)
		{
            
		}

        /// <summary>
        /// Lets the list accept a drag so that fileList_dragDrop can receive dropped files.
        /// </summary>
        private void control_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }
    }
}
