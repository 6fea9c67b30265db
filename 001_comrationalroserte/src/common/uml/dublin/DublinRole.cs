using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.common.uml.dublin
{
	/// <summary>
	/// Wraps a Rose role; getters and setters act on the live Rose object rather than a cached
	/// copy.
	/// </summary>
	public class DublinRole : DublinItem, IRTERole
	{
		/// <summary>
		/// Method to get the role of this object.
		/// </summary>
		/// <returns>the <code>IRoseRole</code> of this object.
		/// </returns>
        private Interop.Rational.RationalRose.IRoseRole RoseRole
        {
            get { return  (Interop.Rational.RationalRose.IRoseRole) RoseElement; } 
        }

		/// <summary>
		/// Construct a new <code>DublinRole</code> with <code>role</code>.
		/// </summary>
		/// <param name="role">IRoseRole of this role.
		/// </param>
        public DublinRole(Interop.Rational.RationalRose.IRoseRole role)
            : base(role)
		{
		}
		
		/// <summary>
		/// Method to get the containment.
		/// </summary>
		/// <returns>the containment of this role.
		/// </returns>
        public virtual string getContainment()
        {
            // Throws if the role has no containment object, since Name is read without a null
            // check.
            return RoseRole.Containment.Name;
        }
		
		/// <summary>
		/// Method to set the containment.
		/// </summary>
        /// <param name="containment">the containment of this role.
		/// </param>
        public virtual void setContainment(string containment)
		{
            // Sets the name on the existing containment object; the string is not checked against
            // the Containment_Fields values here.
            RoseRole.Containment.Name = containment;
		}
		
		/// <summary>
		/// Method to get the association that relates to this role.
		/// </summary>
		/// <returns>the association of this role.
		/// </returns>
		public virtual IRTEAssociation Association
		{
			get
			{
				// Builds a new wrapper on each read, so two reads do not return the same object.
				return createAssociation(RoseRole.Association);
			}			
		}
		
		/// <summary>
		/// Method to get the parent class.
		/// </summary>
		/// <returns>the parent class.
		/// </returns>
		public virtual IRTEClass ParentClass
		{
			get
			{
				// Always null for this type, whatever the role belongs to.
				return null;
			}			
		}
		
		/// <summary>
		/// Method to get the multiplicity of this role.
		/// </summary>
		/// <returns>the multiplicity of this role.
		/// </returns>
		public virtual string Multiplicity
		{
			set
			{
                // Multiplicity maps onto the Rose Cardinality property, so the string is stored as
                // given.
                RoseRole.Cardinality = value;
			}
			get
			{
				return RoseRole.Cardinality;
			}			
		}
		
		/// <summary>
		/// Method to get the aggregate property.
		/// </summary>
		/// <returns>the aggregate property of this role.
		/// </returns>
		public virtual bool Aggregate
		{
			set
			{
                RoseRole.Aggregate = value;
			}
			get
			{
				return RoseRole.Aggregate;
			}			
		}

		/// <summary>
		/// Method to get the key qualifier.
		/// </summary>
		/// <returns>the key qualifier of this role.
		/// </returns>
		public virtual IRTEAttribute[] KeyQualifiers
		{
			get
			{
                // Returns a fresh array each call; an empty key list gives a zero-length array.
                return DublinUtility.collectionToArray(RoseRole.Keys);
			}			
		}

		/// <summary>
		/// Method to add the key to this role.
		/// </summary>
		/// <returns>the added key.
		/// </returns>
		public virtual IRTEAttribute addKeyQualifier(string keyName, string keyType)
		{
            return createAttribute(RoseRole.AddKey(keyName, keyType));
		}

		/// <summary>
		/// Method to delete the key from the role.
        /// </summary>
        /// <param name="keyName">the name of key to be deleted.
        /// </param>
		/// <returns><code>true</code> if the key is successfully deleted, <code>false</code> otherwise.
		/// </returns>
		public virtual bool deleteKey(string keyName)
		{
            // Only the first key with this name is looked up, so duplicate names need one call
            // each.
            Interop.Rational.RationalRose.IRoseAttribute attribute = RoseRole.Keys.GetFirst(keyName);
			if (attribute != null)
			{
                // The cast to the concrete Rose class is what DeleteKey requires; the lookup
                // returns the interface type.
                RoseRole.DeleteKey((Interop.Rational.RationalRose.RoseAttribute) attribute);
			}
			// False means no key had that name, not that deletion failed.
			return attribute != null;
		}
		
		/// <summary>
		/// Method to get the associated class of this role.
		/// </summary>
		/// <returns>the associated class of this role.
		/// </returns>
		public virtual IRTEClass RoleClass
		{
			get
			{
                // The supplier may be something other than a class, in which case the property
                // yields null.
                Interop.Rational.RationalRose.IRoseItem item = RoseRole.GetSupplier();
                if (item is Interop.Rational.RationalRose.IRoseClass)
                {
                    return new DublinClass((Interop.Rational.RationalRose.IRoseClass) item);
                }
                return null;
			}			
		}
		
		/// <summary>
		/// Method to get the navigation status of this role.
		/// </summary>
		/// <returns>the navigation status of this role.
		/// </returns>
		public virtual bool IsNavigable
		{
			set
			{
                RoseRole.Navigable = value;
			}
			get
			{                                                             
				return RoseRole.Navigable;
			}			
		}		
	}
}
