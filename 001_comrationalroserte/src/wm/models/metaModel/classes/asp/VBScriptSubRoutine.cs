namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary>
	/// A VBScript Sub of an ASP page: a function without a return type.
	/// </summary>
	public class VBScriptSubRoutine : Function, ISubRoutine
	{
		public VBScriptSubRoutine(AspPage page, System.String name, IVisibility visibility) : base(page, name, visibility, "")
		{
		}
	}
}
