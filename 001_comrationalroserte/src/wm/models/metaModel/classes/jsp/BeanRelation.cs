using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    /// ///  + This is similar to the JspPage/Taglib relation.  The taglib keyword is 'bean' for some odd reason.  A typical bean element looks like this:  &lt;struts prefix="custom"  tagname="submit"  /&gt;.  We have to look up submit in the struts taglib to be able to decide how to find out more about the tag.  Bean is probably a stupid choice of name for this.  It may have been 'bean' because there was a 'Bean' taglib.  There could be lots of families of tag names.  </summary>
    public class BeanRelation : MetaModelRelation, IBeanRelation {
        /// <summary>Initialize a BeanRelation object as a supplier of aPage.  </summary>
        public BeanRelation(IPage aPage) {
            // The page is stored as the relation's supplier, and it is also its Parent in the item
            // tree.
            m_supplier = aPage;
            // Setting Parent lets walks up the tree reach the owning page from the relation.
            Parent = aPage;
        }
        /// <summary>Overrides constructExpression method in parent.  </summary>
        public override ItemExpression constructExpression() {
            // The expression text is built from this relation's token data by the shared
            // constructor.
            string exp = TokenDataExpressionConstructor.constructExpression(this);
            // The string is wrapped so callers receive an ItemExpression and not raw text.
            ItemExpression wmExp = new ItemExpression(exp);
            return wmExp;
        }
    }
}
