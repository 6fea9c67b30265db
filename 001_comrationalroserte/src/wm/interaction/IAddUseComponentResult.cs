/*
 * Extends the association result with settable bean name, class, ID, scope and type strings, on
 * top of the Type and TagValueSet it inherits.
 */
namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// Summary description for IAddUseComponentResult.
	/// </summary>
	public interface IAddUseComponentResult : IAddAssociationResult, com.rational.rose.rte.common.interaction.wizards.IWizardResult
	{
		string BeanName
		{
			get; set;
		}
		string BeanClass
		{
			get; set;
		}
		string BeanID
		{
			get; set;
		}
		string BeanScope
		{
			get; set;
		}
		string BeanType
		{
			get; set;
		}
	}
}
