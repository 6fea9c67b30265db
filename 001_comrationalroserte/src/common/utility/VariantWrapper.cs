using System;
namespace com.rational.rose.rte.common.utility
{
    /// <summary>
    /// Wraps one value passed from the COM tool and reads its type through a variant-type code.
    /// </summary>
    public class VariantWrapper
    {
        private const short VT_NULL = 1;
        private const short VT_DISPATCH = 9;
        private const short VT_ARRAY = 8192;

        //========================================================
        //------------------INSTANCE FIELDS-----------
        //========================================================
        /**
        * stuff that comes in from rose arrives in a SafeArray, which is
        * particularly hard to work with. Instead of having to unpack
        * everything all the time, this class helps lets us do the packing
        * and unpacking in one place. This also makes it much easier if
        * we want to change out the underlying framework later by reprogramming
        * two classes vs the whole thing
        */
        private System.Object variant;
        //--------------------PROPERTIES METHODS-------

        /**
        * get the variant wrapped inside
        */
        public virtual object UnderlyingVariant
        {
            get
            {
                return variant;
            }
        }
        public virtual bool Null
        {
            get
            {
                // A wrapper holding nothing is Null without asking for its variant type.
                if (variant == null)
                    return true;
                else
                    return VariantType == VT_NULL;
            }
        }

        public virtual bool NotNull
        {
            get
            {
                return !System.Convert.ToBoolean(Null);
            }
        }
        /**
        * get the object wrapped inside
        */
        public virtual System.Object Object
        {
            get
            {
                return variant;
            }
        }
        public virtual SafeArrayWrapper SafeArray
        {
            get
            {
                // The cast throws InvalidCastException unless the wrapped value is an Array.
                return new SafeArrayWrapper((System.Array) variant);
            }
        }
        private short VariantType
        {
            get
            {
                return SupportClass.VariantSupport.ObjectToVT_Type(variant);
            }
        }

        /// Return the contents as an array of objects.
        public virtual System.Object[] ObjectArray
        {
            get
            {
                try
                {
                    // A dispatch-typed value is cast straight to object[]; if it is not one, the
                    // catch below wraps it instead.
                    if (VariantType == VT_DISPATCH)
                    {
                        return (System.Object[]) Object;
                    }
                    
                    if (containsSafeArray())
                    {
                        SafeArrayWrapper safeArray = SafeArray;
                        if (safeArray.containsObjectArray())
                            return safeArray.toObjectArray();
                    }
                    
                    // Only a dispatch-typed value is wrapped as a one-element array.
                    if (containsObject())
                    {
                        System.Object[] temp = new System.Object[1];
                        temp[0] = Object;
                        return temp;
                    }
                }
                catch (System.Exception)
                {
                    // Any failure while examining the value falls back to a one-element array
                    // holding the raw value.
                    System.Object[] temp = new System.Object[1];
                    temp[0] = Object;
                    return temp;
                }
                // A value that matches none of the cases yields an empty array, never null.
                System.Object[] objects = new System.Object[0];
                return objects;
            }
        }
        //========================================================
        //------------------CONSTRUCTORS-----------
        //========================================================
        public VariantWrapper()
        {
            variant = null;
        }

        /**
        * construct a variant wrapper from an object. This is used internally
        */
        public VariantWrapper(System.Object variant)
        {
            this.variant = variant;
        }

        /*
        * given a bunch of strings, create one of our weird rose safearrays
        * Since there are a couple of cases where this might be useful,
        * make it an explicit constructor.
        */
        public VariantWrapper(System.String[] strings) : this(new SafeArrayWrapper(strings))
        {
        }

        /*
        * Alternate constructor for Safe Array Wrapper's, because
        * they get returned a lot by other routines
        */
        public VariantWrapper(SafeArrayWrapper safeArray)
        {
            // Passing a null safeArray throws here.
            variant = safeArray.UnderlyingSafeArray;
        }

        /*
        * Is the current contents of this variant of the correct type?
        */
        public virtual bool containsSafeArray()
        {
            return VariantType == VT_ARRAY;
        }

        public virtual bool containsObject()
        {
            return VariantType == VT_DISPATCH;
        }
    }
}
