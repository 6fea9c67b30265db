namespace com.rational.rose.rte.common.localization
{
	/// <summary>
	/// A resource manager that answers its lookups from its own table of {key, value} rows, as
	/// returned by getContents, instead of from compiled resources. A key the table does not hold
	/// gives null, as ResourceManager does.
	/// </summary>
	public abstract class ResourceBundle : System.Resources.ResourceManager
	{
		public abstract System.Object[][] getContents();

		public override System.Object GetObject(System.String name)
		{
			System.Object[][] contents = getContents();
			for (int i = 0; i < contents.Length; i++)
			{
				if (name.Equals(contents[i][0]))
					return contents[i][1];
			}
			return null;
		}

		public override System.String GetString(System.String name)
		{
			return (System.String) GetObject(name);
		}
	}
}
