namespace com.rational.rose.rte.common.uml.dublin
{
    /// <summary>
    /// Wraps a Rose class dependency; Client is always null and setSupplier leaves the model
    /// unchanged.
    /// </summary>
    public class DublinDependency : DublinItem, com.rational.rose.rte.common.uml.interfaces.IRTEDependency
    {
        public virtual com.rational.rose.rte.common.uml.interfaces.IRTEItem Client
        {
            get
            {
                return null;
            }
        }

        public virtual Interop.Rational.RationalRose.IRoseClassDependency RoseClassDependency
        {
            get
            {
                return (Interop.Rational.RationalRose.IRoseClassDependency)RoseElement;
            }

        }

        internal DublinDependency(Interop.Rational.RationalRose.IRoseClassDependency roseClassDependency
            ) : base((Interop.Rational.RationalRose.IRoseItem)roseClassDependency)
        {
        }

        public virtual com.rational.rose.rte.common.uml.interfaces.IRTEItem getSupplier()
        {
            // The supplier is read from Rose each time, so it follows edits made in the model.
            return createClass(RoseClassDependency.GetSupplierClass());
        }

        public virtual void setSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement roseElement)
        {
        }
    }
}
