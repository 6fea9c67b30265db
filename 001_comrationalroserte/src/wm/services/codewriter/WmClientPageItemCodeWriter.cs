using System;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
namespace com.rational.rose.rte.wm.services.codewriter
{
	
	/// <summary>
	/// This class is a client page code writer specific abstract class.  It can
	/// be used to put shared methods of all items for client pages on.
	/// </summary>
	public abstract class WmClientPageItemCodeWriter:AbstractItemCodeWriter
	{
		override public AbstractPageCodeWriter CodeWriter
		{
			get
			{
				return m_codeWriter;
			}
			
		}
		protected internal WmClientPageCodeWriter m_codeWriter;
		
		/// <summary>
		/// Constructor: Creates a new client page item code writer.
		/// </summary>
		internal WmClientPageItemCodeWriter(IMetaModelItem item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter):base(item, taggedText)
		{
			m_codeWriter = codeWriter;
		}

		public override System.String getBeginDeleteString(IMetaModelItem item)
		{
			return "<!--";
		}

		public override System.String getEndDeleteString(IMetaModelItem item)
		{
			return "-->";
		}
	}
}
