using System;
using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
using IRTEDependency = com.rational.rose.rte.common.uml.interfaces.IRTEDependency;
using IRTEElement = com.rational.rose.rte.common.uml.interfaces.IRTEElement;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class UMLDependencyModelWriter : IUMLDependencyModelWriter
	{
		/// <summary> The write() method writes a dependency to the model.
		/// * @par source		source IRTEElement
		/// * @par target		target IRTEElement
		/// * @par dependencyName	dependency name
		/// * @return				void
		/// * @exception		
		/// * @exception
		/// * @see
		/// * @roseuid 		3A7FEF120174
		/// */
		public virtual void write(IRTEElement source, IRTEElement target, System.String dependencyName)
		{
			IRTEDependency rteDependency = null;
			
			// A component source accepts any target as supplier. A class source needs a class
			// target. Every other pairing writes nothing.
			if (source is IRTEComponent)
			{
				IRTEComponent compSource = (IRTEComponent) source;
				if ((rteDependency = compSource.createDependency()) == null)
					return ;
				rteDependency.setSupplier(target);
			}
			else if (source is IRTEClass && target is IRTEClass)
			{
				IRTEClass clsSource = (IRTEClass) source;
				IRTEClass clsTarget = (IRTEClass) target;
				if ((rteDependency = clsSource.addDependency(clsTarget)) == null)
					return ;
			}
			else
				return ;
			// The name is set only when a dependency exists.
			rteDependency.Name = dependencyName;
		}
	}
}
