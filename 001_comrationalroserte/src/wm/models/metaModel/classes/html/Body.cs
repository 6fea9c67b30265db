/*
 * Models an HTML body that owns its anchors and forms. Each one is made through createAnchor or
 * createForm with this body as its parent and is appended in creation order. AllAnchors and
 * AllForms return the owned collections with their cursors reset, while ResolvedAnchors builds a
 * new, filtered collection. MetaModelItemChildren lists the anchors, then the forms, after the
 * base children.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// The body of an HTML page, holding its anchors and forms. Its parent is the page.
	/// </summary>
	public class Body : HtmlElement, IBody
	{
		virtual public IAnchorCollection AllAnchors
		{
			get
			{
				m_anchors.resetIndex();
				return m_anchors;
			}
		}

		/// <summary>
		/// A new collection on each read, holding only the anchors whose link target is resolved.
		/// </summary>
		virtual public IAnchorCollection ResolvedAnchors
		{
			get
			{
				IAnchorCollection collection = new AnchorCollection();
				// This is the body's own anchor collection, so the loop leaves its shared cursor
				// at the end.
				IAnchorCollection anchors = AllAnchors;
				while (anchors.hasMoreElements())
				{
					IAnchor curr = anchors.nextElement();
					ILink link = curr.Link;
					// An anchor with no link is skipped, as is one whose link target is
					// unresolved.
					if (link != null && link.TargetResolved == true)
					{
						collection.addElement(curr);
					}
				}
				collection.resetIndex();
				return collection;
			}
		}

		virtual public IFormCollection AllForms
		{
			get
			{
				m_forms.resetIndex();
				return m_forms;
			}
		}

		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				returnedValue.append(AllAnchors);
				returnedValue.append(AllForms);
				return returnedValue;
			}
		}

		private IAnchorCollection m_anchors = new AnchorCollection();
		private IFormCollection m_forms = new FormCollection();

		public Body(IHtmlPage page)
		{
			Parent = page;
		}

		public virtual IAnchor createAnchor(ITokenData tokenData)
		{
			IAnchor anchor = new Anchor(this);
			anchor.TokenData = tokenData;
			m_anchors.addElement(anchor);
			return anchor;
		}

		public virtual IAnchor createAnchor()
		{
			return createAnchor(null);
		}

		public virtual IForm createForm(ITokenData tokenData)
		{
			IForm form = new Form(this);
			form.TokenData = tokenData;
			m_forms.addElement(form);
			return form;
		}

		public virtual IForm createForm()
		{
			return createForm(null);
		}
	}
}
