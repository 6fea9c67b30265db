/*
 * Base wrapper over a Rational Rose interop element that exposes its name, unique ID, model and
 * raw object through IRTEElement. Subclasses get internal factory methods that wrap each kind of
 * Rose interop object in its matching Dublin class. A null Rose element is allowed at construction
 * and is reported by Null; the other members read the element directly.
 */
using System;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.common.uml.dublin {

  /** @roseuid 3DE73261027D */
  public abstract class DublinElement : IRTEElement {
    /// <summary>
    /// Stays null when the constructor receives null; Name, UniqueId and getModel then throw
    /// NullReferenceException, so check Null first.
    /// </summary>
    private IRoseElement roseElement;

    /** @roseuid 3DC2CB30033F */
    public virtual String Name {
      get {
        return roseElement.Name; 
      }
      set {
        roseElement.Name = value;
      }
    }

    /** @roseuid 3DE837A401CB */
    public virtual String UniqueId {
      get {
        return roseElement.GetUniqueID();
      }
    }

    /** @roseuid 3DE8384B020D */
    public virtual bool Null {
      get {
        return  (roseElement == null);
      }
    }

    /** @roseuid 3DE89F1A01BE */
    public virtual System.Object PlatformObject {
      // Returns the unwrapped interop object itself, not a wrapper.
      get {
        return roseElement;
      }
    }

    /** @roseuid 3DE8415A03BE */
    internal virtual IRoseElement RoseElement {
      get {
        return roseElement;
      }
    }

    /** @roseuid 3DE836BF001B */
    internal DublinElement(IRoseElement roseElement) {
      if (roseElement != null) {
        this.roseElement = roseElement;
      }
    }

    /** @roseuid 3DE836C6030B */
    ~DublinElement () {
      roseElement = null;
    }

    /** @roseuid 3DE849F3000F */
    public virtual IRTEModel getModel() {
      // Builds a new DublinModel on each call, so two calls give distinct wrapper objects.
      return new DublinModel(roseElement.Model);
    }

    /** @roseuid 3DE84C25031E */
    internal virtual IRTEAssociation createAssociation(IRoseAssociation roseAssociation) {
      return new DublinAssociation(roseAssociation);
    }

    /** @roseuid 3DE84BD401CF */
    internal virtual IRTEAttribute createAttribute(IRoseAttribute roseAttribute) {
      return new DublinAttribute(roseAttribute);
    }

    /** @roseuid 3DE84C2A00D3 */
    internal virtual IRTEClass createClass(IRoseClass roseClass) {
      return new DublinClass(roseClass);
    }
    
    /** @roseuid 3DE84C4201B4 */
    internal virtual IRTEDependency createDependency(IRoseClassDependency roseClassDependency) {
      return new DublinDependency(roseClassDependency);
    }

    /** @roseuid 3DE84C38035D */
    internal virtual IRTEGeneralization createGeneralization(IRoseInheritRelation roseInheritRelation) {
      return new DublinGeneralization(roseInheritRelation);
    }

    /** @roseuid 3DE84B9401DE */
    internal virtual IRTEOperation createOperation(IRoseOperation roseOperation) {
      return new DublinOperation(roseOperation);
    }

    /** @roseuid 3DE84C0401CE */
    internal virtual IRTEParameter createParameter(IRoseParameter roseParameter) {
      return new DublinParameter(roseParameter);
    }

    /** @roseuid 3DE84C21032D */
    internal virtual IRTEPackage createPackage(IRoseCategory roseCategory) {
      return new DublinPackage(roseCategory);
    }

    /** @roseuid 3DE84C36010C */
    internal virtual IRTESubsystem createSubsystem(IRoseSubsystem roseSubsystem) {
      return new DublinSubsystem(roseSubsystem);
    }

    /** @roseuid 3DE84C32010C */
    internal virtual IRTEComponent createComponent(IRoseModule roseModule) {
      return new DublinComponent(roseModule);
    }

    /** @roseuid 3DE84C4F029F */
    internal virtual IRTERole createRole(IRoseRole roseRole) {
      return new DublinRole(roseRole);
    }
  }
}
