/*
 * Holds three hashtables that link metamodel objects to their counterparts in the RTE model: pages
 * to classes, web modeler components to RTE components, and a component-package table that this
 * class only creates and exposes. The writer code registers each page through addPage and later
 * resolves link targets with getPage or PageMap. Pages must therefore be registered before the
 * anchors, includes, forwards or redirects that point at them are written.
 */
namespace com.rational.rose.rte.wm.services.modelwriter
{
	using System;
	using System.Collections;
	using com.rational.rose.rte.wm.models.metaModel.components;
	
    public class MetaModelRoseMapping : IMetaModelRoseMapping
    {
        private Hashtable pageMap;
        private Hashtable componentPackages;
        private Hashtable componentMap;

        public MetaModelRoseMapping()
        {
            InitBlock();
        }
        private void  InitBlock()
        {
            pageMap = new Hashtable();
            componentPackages = new Hashtable();
            componentMap = new Hashtable();
        }

        public virtual Hashtable PageMap
        {
            get
            {
                return pageMap;
            }
        }
        public virtual Hashtable ComponentMap
        {
            get
            {
                return componentMap;
            }
        }
        public virtual Hashtable ComponentPackages
        {
            get
            {
                return componentPackages;
            }
        }

        public virtual void  MetaModelRoseMapping_Renamed_Method()
        {
        }
        /// <summary>
        /// The Hashtable indexer yields null for a key that was never added, so an unregistered
        /// page maps to null. Keys are matched by their own Equals and GetHashCode.
        /// </summary>
        public virtual Object getPage(Object page)
        {
            return pageMap[page];
        }

        public virtual Object getRteComponent(IWmComponent wmcomponent)
        {
            return componentMap[wmcomponent];
        }

        public virtual void  addPage(Object page, Object roseClass)
        {
            SupportClass.PutElement(pageMap, page, roseClass);
        }
		
        public virtual void  addComponent(IWmComponent wmcomponent, Object roseComponent)
        {
            SupportClass.PutElement(componentMap, wmcomponent, roseComponent);
        }

    }

}
