namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary>
	/// A subroutine of an ASP page: a function that returns no value.
	/// </summary>
	public interface ISubRoutine : IFunction
	{
	}
}
