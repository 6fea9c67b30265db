/*
 * Models an ASP page with four kinds of children beyond those of ServerPage: COM object relations,
 * redirects, include directives and VBScript subroutines. Each create method builds the child with
 * this page as owner, stores its token data and appends it to the matching collection. The All*
 * properties reset that collection's cursor and return the shared instance, and
 * MetaModelItemChildren appends all four collections to the base children. COM object relations
 * are also indexed by bean name, so a repeated name returns the existing relation instead of
 * creating a new one.
 */
using System;
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	
	
	/// <summary> Represents an *.asp file on disk.  Contains properties and methods to represent
	/// the disk from within Rose.  Methods are available at this level to do things such as
	/// show a server-side comment, show a script block server-side block, etc.
	/// </summary>
	public class AspPage:ServerPage, IAspPage
	{
		virtual public IComObjectRelationCollection AllComObjectRelations
		{
			get
			{
				m_ComObjectRelationCollection.resetIndex();
				return m_ComObjectRelationCollection;
			}
			
		}
		virtual public IRedirectCollection AllRedirects
		{
			get
			{
				m_RedirectCollection.resetIndex();
				return m_RedirectCollection;
			}
			
		}
		/// <summary>
		/// Builds a fresh collection on every call, holding only redirects that have a link whose
		/// target is resolved. For example, from three redirects, one with no link, one unresolved
		/// and one resolved, only the third is returned. The result's cursor is reset before it is
		/// returned.
		/// </summary>
		virtual public IRedirectCollection ResolvedRedirects
		{
			get
			{
				IRedirectCollection collection = new RedirectCollection();
				IRedirectCollection redirects = AllRedirects;
				redirects.resetIndex();
				while (redirects.hasMoreElements())
				{
					IRedirect curr = redirects.nextElement();
					ILink link = curr.Link;
					if (link != null && link.TargetResolved == true)
					{
						collection.addElement(curr);
					}
				}
				collection.resetIndex();
				return collection;
			}
			
		}
		virtual public IAspIncludeCollection AllIncludes
		{
			get
			{
				m_IncludeCollection.resetIndex();
				return m_IncludeCollection;
			}
			
		}
		/// <summary>
		/// Applies the same filter as ResolvedRedirects to the includes, again returning a new
		/// collection each time.
		/// </summary>
		virtual public IAspIncludeCollection ResolvedIncludes
		{
			get
			{
				IAspIncludeCollection collection = new AspIncludeCollection();
				IAspIncludeCollection includes = AllIncludes;
				includes.resetIndex();
				while (includes.hasMoreElements())
				{
					IAspInclude curr = includes.nextElement();
					ILink link = curr.Link;
					if (link != null && link.TargetResolved == true)
					{
						collection.addElement(curr);
					}
				}
				collection.resetIndex();
				return collection;
			}
			
		}
		virtual public ISubRoutineCollection AllSubRoutines
		{
			get
			{
				m_SubRoutines.resetIndex();
				return m_SubRoutines;
			}
			
		}
		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				// Children are ordered as base children first, then subroutines, COM relations,
				// redirects and includes.
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				returnedValue.append(AllSubRoutines);
				returnedValue.append(AllComObjectRelations);
				returnedValue.append(AllRedirects);
				returnedValue.append(AllIncludes);
				return returnedValue;
			}
			
		}
		private const System.String m_ComObjectFileString = "file";
		private IComObjectRelationCollection m_ComObjectRelationCollection;
		/// <summary>
		/// Maps a bean name to the relation created for it. Only non-empty names are stored here.
		/// </summary>
		private System.Collections.Hashtable m_ComObjectRelationTable;
		private IRedirectCollection m_RedirectCollection;
		private IAspIncludeCollection m_IncludeCollection;
		protected internal ISubRoutineCollection m_SubRoutines;

		private void  InitBlock()
		{
			m_ComObjectRelationCollection = new ComObjectRelationCollection();
			m_ComObjectRelationTable = new System.Collections.Hashtable();
			m_RedirectCollection = new RedirectCollection();
			m_IncludeCollection = new AspIncludeCollection();
			m_SubRoutines = new SubRoutineCollection();
		}
		public AspPage(System.String name):base(name)
		{
			InitBlock();
		}
		
		
		/// <summary>
		/// Returns null and creates nothing when tokenData is null.
		/// </summary>
		public virtual IComObjectRelation createComObjectRelation(ITokenData tokenData)
		{
			IComObjectRelation returnedRelation = null;
			if (tokenData != null)
			{
				System.String beanName = "";
				// The first UseComObject tag-value definition is the key whose value gives the
				// bean name.
				System.String definitionToFind = WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0];
				
				// Does the test use the bean name? Then check the table to see if it has been defined.
				if (tokenData.containsKey(definitionToFind) == true)
				{
					beanName = tokenData.getValueByKey(definitionToFind);
					// A relation already stored under this bean name is returned as it is, and the
					// new tokenData is not attached to it.
					if (m_ComObjectRelationTable.ContainsKey(beanName))
					{
						returnedRelation = (IComObjectRelation) m_ComObjectRelationTable[beanName];
					}
				}
				
				// This bean has not been defined yet so create it.
				if (returnedRelation == null)
				{
					returnedRelation = new ComObjectRelation(this);
					returnedRelation.TokenData = tokenData;
					
					// An empty bean name, whether the key is absent or its value is empty, is
					// never indexed, so each such call creates a new relation. For example, two
					// calls with bean name "conn" yield one relation, while two calls with no name
					// yield two.
					if (beanName.ToUpper().Equals("".ToUpper()) == false)
					{
						SupportClass.PutElement(m_ComObjectRelationTable, beanName, returnedRelation);
					}
					
					// Every new relation is added to the collection, whether or not it was indexed
					// by name.
					m_ComObjectRelationCollection.addElement(returnedRelation);
				}
			}
			return returnedRelation;
		}
		
		
		public virtual IRedirect createRedirect(ITokenData tokenData)
		{
			// Redirects are not deduplicated: each call appends a new one.
			IRedirect redirect = new Redirect(this);
			redirect.TokenData = tokenData;
			m_RedirectCollection.addElement(redirect);
			return redirect;
		}
		
		public virtual IRedirect createRedirect()
		{
			return createRedirect(null);
		}
		
		public virtual IAspInclude createInclude(ITokenData tokenData)
		{
			// The include starts with no link, so ResolvedIncludes leaves it out until a link is
			// created on it.
			IAspInclude include = new AspInclude(this);
			include.TokenData = tokenData;
			m_IncludeCollection.addElement(include);
			return include;
		}
		
		
		public virtual ISubRoutine createSubRoutine(System.String name, IVisibility visibility, ITokenData tokenData)
		{
			// Subroutines are always VBScript ones. Visibility and token data may be null when a
			// shorter overload is used.
			ISubRoutine subRoutine = new VBScriptSubRoutine(this, name, visibility);
			subRoutine.TokenData = tokenData;
			m_SubRoutines.addElement(subRoutine);
			return subRoutine;
		}
		
		public virtual ISubRoutine createSubRoutine(System.String name, IVisibility visibility)
		{
			return createSubRoutine(name, visibility, null);
		}
		
		public virtual ISubRoutine createSubRoutine(System.String name)
		{
			return createSubRoutine(name, null, null);
		}
		
		public virtual ISubRoutine createSubRoutine()
		{
			return createSubRoutine("", null, null);
		}
	}
}
