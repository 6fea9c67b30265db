/*
 * Parameter item with a settable Type and name access through setName and getName.
 */
using System;
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IParameter : IMetaModelItem
	{
		string Type
		{
			get;
			set;
		}

		void setName(string type);
		string getName();	
	}
}
