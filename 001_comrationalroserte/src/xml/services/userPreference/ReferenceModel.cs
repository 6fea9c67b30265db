namespace com.rational.rose.rte.xml.services.userPreference
{
	/// <summary> A ***file*** holder.</summary>
	public class ReferenceModel
	{
		/// <summary>
		/// Set only through the constructor; the namespace array is filled afterwards by
		/// ReferenceModelManager through internal access.
		/// </summary>
		internal string m_ModelFileLocation; // the ***file***
		/// <summary>
		/// Null until a caller assigns it, so readers of ReferenceNamespaces must allow for null.
		/// </summary>
		internal ReferenceNamespace[] m_ReferenceNamespaces;
		
		/// <summary> The ***file*** name.</summary>
		public virtual string ModelFileLocation
		{
			get
			{
				return m_ModelFileLocation;
			}
			
		}
		/// <summary> An array holding properties of each namspaces in the ***file***.</summary>
		public virtual ReferenceNamespace[] ReferenceNamespaces
		{
			get
			{
				return m_ReferenceNamespaces;
			}
			
		}
		public ReferenceModel(string modelFileLocation)
		{
			m_ModelFileLocation = modelFileLocation;
		}
	}
}
