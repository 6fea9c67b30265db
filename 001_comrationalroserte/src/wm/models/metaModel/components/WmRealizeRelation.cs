using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	/// <summary> Description of class WmRealizeRelation</summary>
	public class WmRealizeRelation:RealizeRelation, IWmRealizeRelation
	{
		
		/// <summary> Constructor for the WmRealizeRelation object</summary>
		/// <param name="component">IWmComponent that realizes</param>
		/// <param name="element">IMetaModelElement that is realized to</param>
		public WmRealizeRelation(IWmComponent component, IMetaModelElement element)
		{
			// The component is the supplier and the element the client, the same order
			// WmComponent.Realize relies on.
			m_supplier = component;
			m_client = element;
		}
	}
}
