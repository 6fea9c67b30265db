/*
 * Exception carrying only a message, derived directly from System.Exception.
 */
using System;
namespace com.rational.rose.rte.common.services.parser
{
	public class DuplicateStorageException:System.Exception
	{
		public DuplicateStorageException(System.String message):base(message)
		{
		}
	}
}
