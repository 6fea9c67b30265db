namespace com.rational.rose.rte.wm.interaction.rainier
{
	/*
	* This is the implementation of the RainierAddin class for the RoseWeb Addin.
	*/
	
	public class RainierWebModelerAddin:com.rational.rose.rte.common.interaction.rainier.RainierAddin
	{
		
		/// <summary>
		/// Add-in entry class; all behaviour comes from RainierAddin.
		/// </summary>
		public RainierWebModelerAddin():base()
		{
		}
	}
}
