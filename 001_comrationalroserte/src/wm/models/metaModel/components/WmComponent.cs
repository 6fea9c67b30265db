using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	/// <summary>
	/// Description of class WmComponent
	/// </summary>
	public class WmComponent : Component, IWmComponent
	{
		private void  InitBlock()
		{
			// Each instance gets its own realize-relation collection, and both constructors call
			// this before anything can add to it.
			m_RealizeRelationCollection = new WmRealizeRelationCollection();
		}
		/// <summary> returns the collection of realize relations for this component.</summary>
		virtual public IWmRealizeRelationCollection AllRealizeRelations
		{
			// Resetting the cursor on every read means a caller walking with nextElement always
			// starts at the first relation; two walks over this property must not interleave.
			get
			{
				m_RealizeRelationCollection.resetIndex();
				return m_RealizeRelationCollection;
			}
			
		}
		/// <summary> setter here just for testing purpose</summary>
		virtual public com.rational.rose.rte.common.fileSystem.IFileSystemElement FileSystemElement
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
		/// <summary> returns the IVirtualDirectory</summary>
		virtual public IVirtualDirectory VirtualDirectory
		{
			get
			{
				return m_IVirtualDirectory;
			}
			
		}
		/// <summary> returns the collection of metamodel item children.</summary>
        override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
                // The realize relations are appended to whatever the base class returns, so
                // traversals of the children see them after the base children.
                IMetaModelItemCollection metaModelItemCollection = base.MetaModelItemChildren;

				metaModelItemCollection.append(m_RealizeRelationCollection);

				return metaModelItemCollection;
			}
			
		}
		private IVirtualDirectory m_IVirtualDirectory;
		private IWmRealizeRelationCollection m_RealizeRelationCollection;
		private com.rational.rose.rte.common.fileSystem.IFileSystemElement m_FileSystemElement;
		
		/// <summary> Constructor for the WmComponent object</summary>
		/// <param name="name">The name of the component
		/// </param>
		/// <param name="sourceDirectory">IVirtualDirectory that is the source
		/// </param>
		/// <param name="fileSystemElement">FileSysyemElement to add to the element
		/// </param>
		/// <param name="tokenData">TokenData to add to the component
		/// </param>
		public WmComponent(string name, IVirtualDirectory sourceDirectory, com.rational.rose.rte.common.fileSystem.IFileSystemElement fileSystemElement,ITokenData tokendata) : base(name)
		{
			InitBlock();
			m_IVirtualDirectory = sourceDirectory;
			m_FileSystemElement = fileSystemElement;
			// TokenData is only set by this overload; the other constructor leaves it as the base
			// class sets it.
			TokenData = tokendata;			
		}
		
		/// <summary> Constructor for the WmComponent object</summary>
		/// <param name="name">The name of the component
		/// </param>
		/// <param name="sourceDirectory">IVirtualDirectory that is the source
		/// </param>
		/// <param name="fileSystemElement">FileSysyemElement to add to the element
		/// </param>
		public WmComponent(string name, IVirtualDirectory sourceDirectory, com.rational.rose.rte.common.fileSystem.IFileSystemElement fileSystemElement):base(name)
		{
			InitBlock();
			m_IVirtualDirectory = sourceDirectory;
			m_FileSystemElement = fileSystemElement;
		}
		
		/// <summary> Creates a realize relation from this component to an element</summary>
		/// <param name="element">IMetaModelElement to make the RealizeRelation to.
		/// </param>
		/// <returns> created IRealizeRelation
		/// </returns>
        public override IRealizeRelation Realize(IMetaModelElement element)
		{
			// The component is stored as the supplier and the element as the client of the
			// relation.
			IWmRealizeRelation realizeRelation = new WmRealizeRelation(this, element);
			// Add to collection of realize relations
			m_RealizeRelationCollection.addElement(realizeRelation);
			
			// Add to element an a component that is assigned to it.
			((MetaModelElement) element).addAssignedComponent(this);
			
			return realizeRelation;
		}
	}
}
