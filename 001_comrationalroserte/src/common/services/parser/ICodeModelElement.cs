/*
 * Declares one parser code-model node. It links to several children and several parents, is keyed
 * by a StorageKey string, carries settable token data, and has a settable EndTag that refers to
 * another element.
 */
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.common.services.parser
{
	/// <summary>
	/// Summary description for ICodeModelElement.
	/// </summary>
	public interface ICodeModelElement
	{
		ICodeModelElementCollection Children
		{
			get;
		}
		ICodeModelElementCollection Parents
		{
			get;
		}
		string StorageKey
		{
			get;
		}
		ITokenData TokenData
		{
			get;
			set;
		}
		ICodeModelElement EndTag
		{
			get;
			set;
		}
		void addChild(ICodeModelElement child);
		void addParent(ICodeModelElement parent);
	}
}
