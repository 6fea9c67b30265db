/*
 * Works out which native kind it wraps on each call by testing the runtime type of RoseElement,
 * then casts to the matching view. Client and getSupplier wrap their results with the base's
 * create helpers, choosing the wrapper from the native type.
 */
namespace com.rational.rose.rte.common.uml.dublin
{
    using Rose = Interop.Rational.RationalRose;

    /// <summary>
    /// Wraps a Rose class dependency or a module dependency. A class dependency's supplier is fixed
    /// when it is added, so setSupplier changes only a module dependency.
    /// </summary>
    public class DublinDependency : DublinItem, com.rational.rose.rte.common.uml.interfaces.IRTEDependency
    {
        public virtual com.rational.rose.rte.common.uml.interfaces.IRTEItem Client
        {
            get
            {
                if (RoseElement is Rose.IRoseModuleDependency)
                {
                    // A module dependency's client is a module; a class dependency's client is its
                    // context class.
                    return createComponent(RoseModuleDependency.GetClient());
                }
                return createClass(RoseClassDependency.GetContextClass());
            }
        }

        public virtual Interop.Rational.RationalRose.IRoseClassDependency RoseClassDependency
        {
            get
            {
                // The cast holds only when a class dependency is wrapped. Client and getSupplier
                // test for the module kind first and use this property only otherwise.
                return (Interop.Rational.RationalRose.IRoseClassDependency)RoseElement;
            }

        }

        private Rose.IRoseModuleDependency RoseModuleDependency
        {
            get
            {
                return (Rose.IRoseModuleDependency)RoseElement;
            }
        }

        /// <summary>
        /// The overload is picked at compile time from the argument's declared type; for example,
        /// DublinClass.getDependency reaches this one with a class dependency.
        /// </summary>
        internal DublinDependency(Interop.Rational.RationalRose.IRoseClassDependency roseClassDependency
            ) : base((Interop.Rational.RationalRose.IRoseItem)roseClassDependency)
        {
        }

        internal DublinDependency(Rose.IRoseModuleDependency roseModuleDependency) : base(roseModuleDependency)
        {
        }

        public virtual com.rational.rose.rte.common.uml.interfaces.IRTEItem getSupplier()
        {
            if (RoseElement is Rose.IRoseModuleDependency)
            {
                // A module dependency's supplier may be a module, a subsystem, a category or a
                // class; null while none is set.
                Rose.IRoseItem supplier = RoseModuleDependency.GetSupplier();
                // The type tests run in this order and the first match chooses the wrapper. Any
                // other kind, including a null supplier, falls through to null.
                if (supplier is Rose.IRoseModule)
                    return createComponent((Rose.IRoseModule) supplier);
                else if (supplier is Rose.IRoseSubsystem)
                    return createSubsystem((Rose.IRoseSubsystem) supplier);
                else if (supplier is Rose.IRoseCategory)
                    return createPackage((Rose.IRoseCategory) supplier);
                else if (supplier is Rose.IRoseClass)
                    return createClass((Rose.IRoseClass) supplier);
                return null;
            }
            // A class dependency's supplier is always a class, so createClass wraps it directly.
            return createClass(RoseClassDependency.GetSupplierClass());
        }

        public virtual void setSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement roseElement)
        {
            if (RoseElement is Rose.IRoseModuleDependency)
            {
                // The element's native object is passed to SetSupplier as a Rose item.
                RoseModuleDependency.SetSupplier((Rose.IRoseItem) roseElement.PlatformObject);
            }
        }
    }
}
