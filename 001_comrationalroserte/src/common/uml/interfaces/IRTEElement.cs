namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// This interface allows the client to get at an RoseElement.
	/// </summary>
	public interface IRTEElement
	{
		/// <summary>
		/// Gets or sets the Rose item's name.
		/// </summary>
		string Name
		{
			get; set;
		}

		/// <summary>
		/// Gets the platform-specific object.
		/// </summary>
		object PlatformObject
		{
			get;
		}

		/// <summary>
		/// Gets the Rose item's unique id.
		/// </summary>
		string UniqueId
		{
			get;
		}

		/// <summary>
		/// Returns the model this element belongs to.
		/// </summary>
		IRTEModel getModel();
	}
}
