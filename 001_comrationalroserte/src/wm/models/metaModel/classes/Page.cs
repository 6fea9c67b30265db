/*
 * Abstract base for modeled web pages. It keeps the page's file-system element, its virtual
 * directory (which is also set as its parent), one optional component and a collection of
 * functions. Its name comes from the file-system element, not from the name passed to the
 * constructor. All the shorter createFunction overloads funnel into the abstract four-argument
 * form, which a subclass implements to build and store the function.
 */
using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public abstract class Page : MetaModelElement, IPage
	{
		virtual public IVirtualDirectory VirtualDirectory
		{
			get
			{
				return m_virtualDirectory;
			}
			
			// Setting the directory also sets Parent, so the two always point at the same object.
			set
			{
				m_virtualDirectory = value;
				Parent = value;
			}
			
		}
		virtual public IFunctionCollection AllFunctions
		{
			get
			{
				// Resets the cursor before returning the collection, so each caller iterates from
				// the first function. All callers share this one collection and its cursor.
				m_functions.resetIndex();
				return m_functions;
			}
			
		}
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				returnedValue.append(AllFunctions);
				return returnedValue;
			}
			
		}
		virtual public IFileSystemElement FileSystemElement
		{
			get
			{
				return m_FileSystemElement;
			}
			
			set
			{
				m_FileSystemElement = value;
			}
			
		}
		
		public Page(System.String name) : base(name)
		{
			InitBlock();
		}
		
		/// <summary>
		/// Returns the file-system element's Name, or an empty string when no element is attached.
		/// </summary>
		public override System.String getName()
		{
			System.String fullFileName = "";
			if (m_FileSystemElement != null)
			{
				fullFileName = m_FileSystemElement.Name;
			}
			return fullFileName;
		}
		
		public abstract IFunction createFunction(System.String name, IVisibility visibility, System.String returnType, ITokenData tokenData);
		
		
		public virtual IFunction createFunction(System.String name, IVisibility visibility, System.String returnType)
		{
			return createFunction(name, visibility, returnType, null);
		}
		
		/// <summary>
		/// Defaults are no visibility, an empty return type and no token data.
		/// </summary>
		public virtual IFunction createFunction(System.String name)
		{
			return createFunction(name, null, "");
		}
		
		public virtual IFunction createFunction()
		{
			return createFunction("", null, "");
		}
		
		public virtual void  addComponent(IComponent component)
		{
			m_component = component;
		}
		
		/// <summary>
		/// Casts the stored component. The result is null if none was added, and the call throws
		/// InvalidCastException if the added component is not an IWmComponent.
		/// </summary>
		public virtual IWmComponent getWmComponent()
		{
			return (IWmComponent) m_component;
		}

        private com.rational.rose.rte.common.fileSystem.IFileSystemElement m_FileSystemElement;
        private com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory m_virtualDirectory;

		/// <summary>
		/// Created in the constructor by InitBlock.
		/// </summary>
		protected internal IFunctionCollection m_functions;

		private void  InitBlock()
		{
			m_functions = new FunctionCollection();
		}
	}
}
