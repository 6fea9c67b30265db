namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;

	/// <summary>
	/// The HtmlFunctionSynchronizer is implemented as a IFunction specific ISynchronizer for 
	/// synchronizing the existing model with the web.xml files.
	/// It's responsible for matching (@see synchronizer.matcher), merging (@see synchronizer.merger), creating and 
	/// deleting of Function items. 
	/// 
	/// Created: 28.03.2002
	/// </summary>
	public class HtmlFunctionSynchronizer : FunctionSynchronizer
	{
		/// <summary>
		/// Constructs a new instance using the passed parameters.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target">  </param>
		public HtmlFunctionSynchronizer(IPage source, IPage target) : base((IPage)source, (IPage)target)
		{
		}
	}

}
