using Interop.Rational.RationalRose;

namespace com.rational.rose.rte.common.uml.dublin
{
	using uml = com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Provides a UML wrapper around the obj instance of a Generalization object
	/// as exists within the Rational Rose UMLModel.
	/// </summary>
	internal class DublinGeneralization : DublinItem,
		com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization
	{
		private IRoseInheritRelation RoseInheritRelation
		{
			get { return (IRoseInheritRelation) RoseElement; }
		}

		internal DublinGeneralization(IRoseInheritRelation anIRoseInheritRelation) : 
			base((IRoseItem)anIRoseInheritRelation)
		{
		}

		public virtual uml.IRTEClass getClient()
		{
			// The client is the context class, the one that inherits.
			return new DublinClass(RoseInheritRelation.GetContextClass());
		}

		public virtual uml.IRTEClass getSupplier()
		{
			// The supplier is the parent class.
			return new DublinClass(RoseInheritRelation.GetSupplierClass());
		}

		internal static IRoseInheritRelation getNativeObject(com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization umlGeneralization) 
		{
			// Throws InvalidCastException when the wrapper holds anything other than an inherit
			// relation.
			return ((IRoseInheritRelation)umlGeneralization.PlatformObject);
		}
	}
}
