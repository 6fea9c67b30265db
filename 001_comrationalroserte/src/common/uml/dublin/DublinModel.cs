using Interop.Rational.RationalRose;

namespace com.rational.rose.rte.common.uml.dublin
{
	using uml = com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Provides a UML wrapper around the obj instance of a Model object
	/// as exists within the Rational Rose UMLModel.
	/// </summary>
	public class DublinModel : DublinItem, 
		uml.IRTEModel
	{
		public virtual uml.IRTEComponent[] AllComponents 
		{ 
			// The cast succeeds only if collectionToArray builds an array whose element type is
			// IRTEComponent.
			get{ return (uml.IRTEComponent[])DublinUtility.collectionToArray(RoseModel.GetAllModules()); }
		}

		private IRoseModel RoseModel
		{
			get { return (IRoseModel) RoseElement; }
		}

		internal DublinModel (IRoseModel roseModel) : base((IRoseItem)roseModel)
		{
		}

    }
}
