/*
 * Implements IPackage with two hash tables created in the constructor. The child and sub-package
 * queries shown return null. ComponentPackage and ClassPackage report opposite values of one flag
 * that starts false, so a new package reads as a class package.
 */
using System;

namespace com.rational.rose.rte.common.models.metaModel
{
	public class Package : IPackage
	{
		private System.Collections.Hashtable m_ChildPackages;
		private System.Collections.Hashtable m_Children;
		private bool m_IsClassPackage = false;		

		public Package()
		{
			InitBlock();
		}
        
		private void  InitBlock()
		{
			m_ChildPackages = new System.Collections.Hashtable();
			m_Children = new System.Collections.Hashtable();
		}

		public virtual IPackage[] ChildPackages
		{
			get
			{
				return null;
			}
			
		}
		public virtual bool ComponentPackage
		{
			get
			{
				return m_IsClassPackage;
			}
		}
		public virtual bool ClassPackage
		{
			get
			{
			    return !m_IsClassPackage;
			}
		}

		public virtual IPackage addSubPackage(System.String packageName)
		{
			return null;
		}
		
		public virtual IPackage getSubPackage(System.String packageName)
		{
			return null;
		}
	}
}
