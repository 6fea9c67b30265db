/*
 * Declares an empty type with no constants, fields or members.
 */
namespace com.rational.rose.rte.xml.constants
{
	public class XmlImportConst
	{
	}
}
