/*
 * Specification sheet for redirect elements. It inherits its behavior from ForwardPropertySheet
 * and only swaps in the redirect tag definitions and title.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	
	using com.rational.rose.rte.wm.constants;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	
	public class RedirectPropertySheet:ForwardPropertySheet
	{
		
		public RedirectPropertySheet(IPropertySpecification propertySpec):base(propertySpec)
		{
		}
		
		public override string[] DefaultAttributes
		{
			get
			{
				
				return WebModelerAddin.Redirect.TAGVALUEDEFINITIONS;
				
			}
			
		}
		
		public override System.String getHeaderTitle()
		{
			
			return DialogProperties.Specification.REDIRECT_SPEC_TITLE;
		}
		
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			// A tag counts as default only if it appears in the same redirect definitions that
			// DefaultAttributes returns.
			return Utilities.stringArrayContains(WebModelerAddin.Redirect.TAGVALUEDEFINITIONS, tagName);
		}
	}
}
