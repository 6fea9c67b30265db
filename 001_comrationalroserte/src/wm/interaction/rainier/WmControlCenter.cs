using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.rainier
{
	/*
	* Derived from ControlCenter. One instance of this is created at Addin
	* startup.
	*/
	
	public class WmControlCenter:com.rational.rose.rte.common.interaction.rainier.ControlCenter
	{
		
		/// <summary>
		/// A single instance is created at add-in startup; it adds no behaviour to ControlCenter.
		/// </summary>
		public WmControlCenter():base()
		{
		}

	}
}
