/*
 * Exception that RegistryWrapper throws when a registry key cannot be found, opened or written.
 */
using System; 
using Microsoft.Win32;

namespace com.rational.rose.rte.common.persistantStorage
{	
public class RegistryWrapperException:SystemException
{
	public RegistryWrapperException(System.String message):base(message)
	{
	}
}

}
