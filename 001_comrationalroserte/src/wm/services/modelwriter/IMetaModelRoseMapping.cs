/*
 * Records which model object each meta model page and component maps to, exposing page, component
 * and component-package Hashtables plus add and get methods.
 */
using System;
using System.Collections;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	public interface IMetaModelRoseMapping
	{
		Hashtable PageMap
		{
			get;
		}

		Hashtable ComponentMap
		{
			get;
		}

		Hashtable ComponentPackages
		{
			get;
		}

		Object getPage(Object page);
		Object getRteComponent(com.rational.rose.rte.wm.models.metaModel.components.IWmComponent wmcomponent);
		void addPage(Object page, Object roseClass);
		void addComponent(com.rational.rose.rte.wm.models.metaModel.components.IWmComponent wmcomponent, Object roseComponent);
	}
}
