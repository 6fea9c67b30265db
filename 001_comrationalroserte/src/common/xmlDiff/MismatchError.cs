/*
 * Holds one mismatch between a reference and a target XML node: the two nodes, a numeric error
 * type and up to two text values. The two constructors that take text chain to the node-and-type
 * constructor first, so any text not passed stays null. The properties only read the fields, and
 * nothing changes after construction.
 */
using System.Xml;

namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary> This class is used to trigger mismatch error events
	///
	/// </summary>
	/// <seealso cref="DocumentCompare#compareAttributes">
	/// </seealso>
	public class MismatchError
	{
		virtual public XmlNode ReferenceNode
		{
			get
			{
				return referenceNode;
			}
			
		}
		virtual public XmlNode TargetNode
		{
			get
			{
				return targetNode;
			}
			
		}
		virtual public short MismatchErrorType
		{
			get
			{
				return sMismatchErrorType;
			}
			
		}
		virtual public string ErrorText1
		{
			get
			{
				return errorText1;
			}
			
		}
		virtual public string ErrorText2
		{
			get
			{
				return errorText2;
			}
			
		}
		private XmlNode referenceNode;
		private XmlNode targetNode;
		private short sMismatchErrorType;
		private string errorText1;
		private string errorText2;
		
		
		public MismatchError(XmlNode referenceNode, XmlNode targetNode, short sMismatchErrorType)
		{
			this.referenceNode = referenceNode;
			this.targetNode = targetNode;
			this.sMismatchErrorType = sMismatchErrorType;
		}
		
		
		/// <summary>
		/// Only errorText1 is set, so ErrorText2 returns null for errors built this way.
		/// </summary>
		public MismatchError(string errorText1, XmlNode referenceNode, XmlNode targetNode, short sMismatchErrorType) : this(referenceNode, targetNode, sMismatchErrorType)
		{
			this.errorText1 = errorText1;
		}
		
		
		public MismatchError(string errorText1, string errorText2, XmlNode referenceNode, XmlNode targetNode, short sMismatchErrorType) : this(referenceNode, targetNode, sMismatchErrorType)
		{
			this.errorText1 = errorText1;
			this.errorText2 = errorText2;
		}
	}
}
