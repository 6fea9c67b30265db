/*
 * Abstract base for model elements that can realize other elements. Each subclass defines how
 * Realize links it to a given element and which relation it returns.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System;
	using IFileSystemElement = com.rational.rose.rte.common.fileSystem.IFileSystemElement;
	
	
	public abstract class Component:MetaModelElement, IComponent
	{
		protected internal IFileSystemElement m_IFileSystemElement;
		
		public Component(System.String name):base(name)
		{
		}
		
		public abstract IRealizeRelation Realize(IMetaModelElement element);
	}
}
