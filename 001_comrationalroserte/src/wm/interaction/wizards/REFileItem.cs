namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> Class that inherits from ListViewItem.  This class is
	/// used to keep track of checked state via the "m_checked" member variable.
	/// ListViewItem does not provide any mechanism for keeping track of
	/// empty checkboxes, it only tracks checkboxes that are checked.  This isn't
	/// good enough for our purposes, so we need to maintain our own set of flags
	/// to keep track of all checkbox states.  We don't want to fully check a
	/// checkbox when it's item is not explicity checked, because the QualifiedName
	/// of the entity that the checkbox represents won't be included in the ".list"
	/// files if the item is checked, and the user chooses to only generate code
	/// for "files that have changed".
	/// The member variable "folder" will be true when the REFileItem represents
	/// a directory, and false when it represents any other file type.
	/// The method "UpdateParents" traverses up the directory tree to set the
	/// appropriate checkbox state.  If a directory is empty and the item is
	/// unchecked we don't care (from a programming standpoint), but we
	/// need to know for UI purposes.  For example, we want to check all directories
	/// from the current one up to and including the source directory if a
	/// checkbox lower in the tree is checked.
	/// </summary>
	public class REFileItem:System.Windows.Forms.ListViewItem
	{
		internal bool folder;
		public virtual REDirectoryNode Parent
		{
			get
			{
				return m_parent;
			}
			
		}
		public virtual bool CheckedState
		{
			get
			{
				return m_checked;
			}
			
			set
			{
				m_checked = value;
			}

        }
		public new bool Checked
		{
			get
			{
				return base.Checked;
			}
			
			set
			{
				// Listening is switched off while the base checkbox changes so REFileExplorer does
				// not react to this programmatic change; it is restored afterwards, so an
				// exception from base.Checked would leave listening off.
				REFileExplorer.m_listening = false;
				m_checked = value;
				base.Checked = value;
				REFileExplorer.m_listening = true;
			}
			
		}
		/// <summary>
		/// Unlike Checked, this setter leaves REFileExplorer.m_listening untouched, so the explorer
		/// still sees the change and can react to it.
		/// </summary>
		public virtual bool CheckedAndPopulate
		{
			set
			{
				m_checked = value;
				base.Checked = value;
			}
		}
		internal bool m_checked = false;
		internal REDirectoryNode m_parent = null;
		
		/// <summary> Constructor for creating a REFileItem based on whether it
		/// belongs to a REDirectoryNode that is already persisted.  The
		/// default scenario is that a REFileItem will be created if
		/// the REDirectoryNode's state is persisted.
		/// </summary>
		/// <param name="text">the filename
		/// </param>
		/// <param name="image">the image index
		/// </param>
		/// <param name="parent">the directory the file belongs to
		/// </param>
		public REFileItem(string text, int image, REDirectoryNode parent):base(text, image)
		{
			m_parent = parent;
			// Only a parent State of exactly 1 starts the item checked; every other state starts
			// it unchecked. The parent must not be null, since State is read without a check.
			if (parent.State == 1)
			{
				Checked = true;
			}
			else
			{
				Checked = false;
			}
		}

		/// <summary>
		/// Delegates to the parent directory so checkbox states are recomputed up the tree; a
		/// parentless item does nothing.
		/// </summary>
		public virtual void  UpdateParents()
		{
			REDirectoryNode parent = Parent;
			if (parent != null)
			{
				parent.UpdateParents();
			}
		}
	}
}
