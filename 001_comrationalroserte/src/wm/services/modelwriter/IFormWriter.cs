/*
 * Writes a meta model form and its inputs, selects, text areas and submit into UML classes and
 * attributes, and deletes a form from a client page class.
 */
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.wm.services.modelwriter
{	
	public interface IFormWriter
	{
		void addInputElements(IRTEClass rteform, IForm form);
		IRTEAttribute addInputElements(IRTEClass rteform, IForm form, IInput inputToReturn);
		IRTEClass addform(IRTEClass rteClientPage, IForm form);
	
		
		IRTEAttribute addSelect(IRTEClass rteform, IForm form);
		IRTEAttribute addTextArea(IRTEClass rteform, IForm form);
		void addSubmit(IMetaModelRoseMapping mapping, IRTEClass rteform, IForm form);

		void deleteForm(IRTEClass rteClientpage, IForm mmform);
	}
}
