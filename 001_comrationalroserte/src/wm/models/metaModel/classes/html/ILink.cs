using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel;


namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// Link between pages, filled in two steps: target text first, the page after resolution.
	/// </summary>
	public interface ILink : IWmReference
	{
		//This literal is an intermediate construct, that is used by the parser. Because the target
		//of a link may not have been parsed before the link, we store the unresolved target in a string
		//and resolve it after the parsing.
		string UnresolvedTarget
		{
			set;
		}

		//Property Indicating if target is resolved or not
		bool TargetResolved
		{
			get;
		}

		//The target Page, or null if not resolved
		IPage Target
		{
			get;
		}

		
		//The source page representation
		IPage Source
		{
			get;
		}
		
	}
}
