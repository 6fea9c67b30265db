using System;
using System.Collections;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	
	public class REDirectoryNode:System.Windows.Forms.TreeNode
	{
		public virtual ArrayList Files
		{
			get
			{
				return m_files;
			}
			
		}
		public const int UNDEFINED = 0;
		public const int CHECKED = 1;
		public const int UNCHECKED = 2;
		public const int MIXED = 3;
		public const int DISABLED = 4;
		protected internal bool subDirectoriesAdded;
		protected internal int m_checkState;
		/// <summary>
		/// The state value doubles as the image index, so the tree's image list must order its
		/// pictures as undefined, checked, unchecked, mixed, disabled.
		/// </summary>
		public virtual int State
		{
			get
			{
				return m_checkState;
			}
			
			set
			{
				m_checkState = value;
				ImageIndex = m_checkState;
				SelectedImageIndex = m_checkState;
			}
			
		}
		public new bool Checked
		{
			get
			{
				return (bool) base.Checked;
			}
			
			// Listening is switched off while the base Checked is set, so the explorer's check
			// handler does not react to this change and set it again.
			set
			{
				//(among other things) we need to make sure we don't do an
				//endless recursion of event handling
				REFileExplorer.m_listening = false;
				base.Checked = value;
				REFileExplorer.m_listening = true;
			}
			
		}
		protected internal ArrayList m_files = null;
		
		public REDirectoryNode(System.String text) : base(text)
		{
			m_checkState = UNCHECKED;
			ImageIndex = m_checkState;
			m_files = new ArrayList(10);
		}

		public virtual void addFile(REFileItem newFile)
		{
			m_files.Add(newFile);
		}
		
		/// <summary>
		/// Works on the node passed in, not on this node. The result is MIXED when subfolders
		/// disagree, files disagree, or the subfolders' common state does not match the files. For
		/// example, all subfolders CHECKED with all files unchecked gives MIXED.
		/// </summary>
		public virtual int getNodeState(REDirectoryNode parent)
		{
			TreeNode[] children = new TreeNode[parent.GetNodeCount(false)];
			parent.Nodes.CopyTo(children, 0);
			int numChildren = children.Length;
			ArrayList files = parent.Files;
			int numFiles = files.Count;
			
			//if this node has no children and no files, its state is unchecked
			if (numChildren == 0 && numFiles == 0)
				return UNCHECKED;
			
			int state = UNCHECKED;
			if (numChildren > 0)
			{
				// Every child node is cast to REDirectoryNode, so only directory nodes may be
				// added to the tree.
				state = ((REDirectoryNode) children[0]).State;
				for (int i = 1; i < children.Length; i++)
				{
					//if any of our children are mixed, then so are we
					int childState = ((REDirectoryNode) children[i]).State;
					if (childState != state)
						return MIXED;
				}
			}
			
			//now, let's check the state of our files
			bool filesChecked = false;
			if (files.Count > 0)
			{
				filesChecked = ((REFileItem) files[0]).CheckedState;
				for (int i = 1; i < files.Count; i++)
				{
					//if any of our children are mixed, then so are we
					bool childState = ((REFileItem) files[i]).CheckedState;
					if (childState != filesChecked)
						return MIXED;
				}
			}
			else
			{
				//Since we know we have at least one child, lets return that state, otherwise we fall thru
				return state;
			}
			
			//if we get to this point, we have at least one file
			if (numChildren == 0)
			{
				//If we are at a leaf node, then we only have our files, which we know the state of
				//and they are good
				if (filesChecked == false)
				{
					return UNCHECKED;
				}
				return CHECKED;
			}
			//if we get to this point, we have at least one child and no children are MIXED
			if ((state == CHECKED && filesChecked == false) || (state == UNCHECKED && filesChecked != false))
			{
				return MIXED;
			}
			return state;
		}
		/// <summary>
		/// Undefined, unchecked and mixed all become checked and expand the node; checked becomes
		/// unchecked; disabled stays as it is. Children are pushed down first, then the parents are
		/// recomputed from them.
		/// </summary>
		public virtual void  ToggleState()
		{
			
			//handle toggling the current state
			if ((m_checkState == UNDEFINED) || (m_checkState == UNCHECKED) || (m_checkState == MIXED))
			{
				// Setting this to checked so it will enter and expand this level
				// Always show what is coming
				m_checkState = CHECKED;
				ImageIndex = CHECKED;
				Expand();
			}
			
			else if (m_checkState == DISABLED)
			{
				//don't do any toggling for disabled nodes
				m_checkState = DISABLED;
			}
			
			else
			{
				m_checkState = UNCHECKED;
				ImageIndex = UNCHECKED;
			}
			
			// this is because pictures in Windows common control TreeView
			// do not correspond to check state.
			SelectedImageIndex = m_checkState;
			
			// apply this state to all our children
			UpdateChildren();
			// get our parent to update its state
			UpdateParents();
		}
		
		/// <summary>
		/// Only CHECKED counts as install, so a MIXED or DISABLED parent unchecks every file below
		/// it while passing its own state on to the subfolders.
		/// </summary>
		public virtual void  UpdateChildren()
		{
			// convert m_checkedState into a BOOLEAN
			bool install;
			if (m_checkState == CHECKED)
				install = true;
			else
				install = false;
			
			int i;
			if (m_files.Count > 0)
			{
				REFileItem check;
				for (i=0; i<m_files.Count; i++)
				{
					check = ((REFileItem) m_files[i]);
					check.Checked = install;
				}
			}
			
			TreeNode[] files = new TreeNode[GetNodeCount(false)];
			Nodes.CopyTo(files, 0);
			
			foreach (REDirectoryNode check in files)
			{
				// set the child's state
				check.State = m_checkState;
				// continue recursing down the tree
				check.UpdateChildren();
			}
		}
		
		//should be called if a file is toggled and just want to update me
		public virtual void  UpdateSelf()
		{
			// Use this after a single file changes; it recomputes this node alone and leaves the
			// parents untouched.
			State = getNodeState(this);
		}
		
		public virtual void  UpdateParents()
		{
			// The cast assumes every parent node is a REDirectoryNode; the root's null parent ends
			// the walk.
			REDirectoryNode parent = (REDirectoryNode) Parent;

			if (parent != null)
			{
				// set parents state for this iteration
				parent.State = getNodeState(parent);
				// continue up the tree
				parent.UpdateParents();
			}
		}
	}
}
