/*
 * Abstract page type for server pages that build a client page and own functions.
 * createBuildRelation records a single Build that links this page to a client page, and BuiltPage
 * reads the built page back through it. createFunction appends new Function objects to the
 * collection that AllFunctions returns. When a build relation exists, it is listed among the
 * page's model children.
 */
using System;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public abstract class ServerPage:Page, IServerPage
	{
		virtual public IHtmlPage BuiltPage
		{
			get
			{
				// With no build relation yet, there is no built page to return.
				if (BuildRelation == null)
					return null;

				return (IHtmlPage)BuildRelation.BuiltPage;
			}

		}
        virtual public IBuild BuildRelation
		{
			get
			{
				return builds;
			}
			
		}
        public override IFunctionCollection AllFunctions
		{
			get
			{
				m_functions.resetIndex();
				return m_functions;
			}
			
		}
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				if (BuildRelation != null)
				{
					returnedValue.addElement(BuildRelation);
				}
				return returnedValue;
			}
			
		}
		
		private IBuild builds = null;

		private IFunctionCollection m_functions;

		private void  InitBlock()
		{
			m_functions = new FunctionCollection();
		}
		
		public ServerPage(System.String name):base(name)
		{
			InitBlock();
		}
		
		/// <summary>
		/// Replaces any earlier relation, so only the most recent one is kept.
		/// </summary>
		public virtual IBuild createBuildRelation(IClientPage clientPage)
		{
			IBuild relation = new Build(this, clientPage);
			builds = relation;
			return relation;
		}

        /// <summary>
        /// The token data is attached after construction and may be null when a shorter overload is
        /// used.
        /// </summary>
        public override IFunction createFunction(System.String name, IVisibility visibility, System.String returnType, com.rational.rose.rte.common.models.storage.ITokenData tokenData)
		{
			IFunction function = new Function(this, name, visibility, returnType);
			function.TokenData = tokenData;
			m_functions.addElement(function);
			return function;
		}

    }
}
