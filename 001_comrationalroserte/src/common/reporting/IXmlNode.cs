/*
 * Declares a node written out as XML. It has an identity object, an XML name, a parent and
 * children, token data, a flag for showing positional info, and a recursion decision made per
 * parent and writer.
 */
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface IXmlNode
	{
		object Identity
		{
			get;
		}
		IXmlNode[] XmlChildren { get; }
		string XmlName { get; }
		IXmlNode XmlParent { get; }
		ITokenData TokenData { get; }
		bool displayPositionalInfo();
		bool shouldRecurse(IXmlNode currentParent, IXmlWriter xmlWriter);
	}
}
