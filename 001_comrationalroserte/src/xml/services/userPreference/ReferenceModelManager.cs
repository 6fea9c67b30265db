namespace com.rational.rose.rte.xml.services.userPreference
{
	
	
	/// <summary> Manages the Reference ***file***.</summary>
	public class ReferenceModelManager
	{
		/// <summary> Returns references ***file*** objects as configured by th User. The reference ***file***
		/// objects holds the info about References ***file*** name, their namespace, properties like
		/// namespace.
		/// 
		/// </summary>
		/// <returns> The list of reference ***file*** objects as configured by the User
		/// </returns>
		public virtual ReferenceModel[] ReferenceModels
		{
			// Always builds a fresh one-element array with a fixed file location and a single
			// namespace with prefix xsd, so callers may change the result without touching later
			// calls.
			get
			{
				
				string refModelLocation = "C:\\RefModels\\W3C.mdx";
				ReferenceModel referenceModel = new ReferenceModel(refModelLocation);
				
				ReferenceNamespace referenceNamespace = new ReferenceNamespace("Namespace", "xsd");
				referenceModel.m_ReferenceNamespaces = new ReferenceNamespace[1];
				referenceModel.m_ReferenceNamespaces[0] = referenceNamespace;
				
				ReferenceModel[] referenceModels = new ReferenceModel[1];
				referenceModels[0] = referenceModel;
				
				return referenceModels;
			}
			
		}
	}
}
