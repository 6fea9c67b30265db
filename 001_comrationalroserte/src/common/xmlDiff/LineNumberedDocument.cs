using System.Xml;

namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary>
	/// An XmlDocument whose elements keep the line they start on in the loaded file, so that
	/// DocumentCompare can name the line of a mismatch.
	/// </summary>
	public class LineNumberedDocument : XmlDocument
	{
		private IXmlLineInfo lineInfo;

		public override void  Load(XmlReader reader)
		{
			lineInfo = reader as IXmlLineInfo;
			base.Load(reader);
			lineInfo = null;
		}

		public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
		{
			return new LineNumberedElement(prefix, localName, namespaceURI, this, lineInfo == null ? 0 : lineInfo.LineNumber);
		}
	}

	/// <summary>
	/// An element that knows the line of its start tag.
	/// </summary>
	public class LineNumberedElement : XmlElement
	{
		private int line;

		internal LineNumberedElement(string prefix, string localName, string namespaceURI, XmlDocument document, int line) : base(prefix, localName, namespaceURI, document)
		{
			this.line = line;
		}

		virtual public int Line
		{
			get
			{
				return line;
			}
		}
	}
}
