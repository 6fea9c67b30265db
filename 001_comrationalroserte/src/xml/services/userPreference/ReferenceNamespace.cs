namespace com.rational.rose.rte.xml.services.userPreference
{
	
	/// <summary> A Namespace defined in a ***file***.</summary>
	public class ReferenceNamespace
	{
		/// <summary> The Namespace prefix that is configured by the User.</summary>
		public virtual string NamespacePrefix
		{
			get
			{
				
				return m_NamespacePrefix;
			}
			
		}
		/// <summary> The Namespace name.</summary>
		public virtual string NamespaceName
		{
			get
			{
				return m_NamespaceName;
			}
			
		}
		
		internal string m_NamespaceName;
		internal string m_NamespacePrefix;
		
		
		/// <summary>
		/// Argument order is name first, then prefix; swapping them silently exchanges the two
		/// properties.
		/// </summary>
		public ReferenceNamespace(string namespaceName, string namespacePrefix)
		{
			m_NamespaceName = namespaceName;
			m_NamespacePrefix = namespacePrefix;
		}
	}
}
