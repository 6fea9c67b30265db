namespace com.rational.rose.rte.common.persistantStorage
{
	/// <summary>
	/// Marks the registry hive a RegistryWrapper call works in: RegistryWrapper.m_HKLM or m_HKCU.
	/// </summary>
	public interface IRegistryKeyType
	{
	}
}
