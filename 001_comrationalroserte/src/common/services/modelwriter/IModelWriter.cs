/*
 * Declares writing an IMetaModel into the UML model and returning an IRTEFacade, with progress
 * passed through an IStatusCallback.
 */
using rterose = com.rational.rose.rte.common.uml.interfaces;
using metamodel = com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.common.services.modelwriter
{
	public interface IModelWriter
	{
		rterose.IRTEFacade writemodel(metamodel.IMetaModel metamodel, IStatusCallback statusCallback);
		/// <summary>
		/// This overload also takes the filesNottbeUpdatedToRose collection of file-system
		/// elements.
		/// </summary>
		rterose.IRTEFacade writemodel(metamodel.IMetaModel metamodel, IFileSystemElementCollection filesNottbeUpdatedToRose, IStatusCallback statusCallback);
	}
}
