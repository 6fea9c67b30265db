namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    /// ///  + This TextArea element is primarily to serve the intent of naming the TextArea element in the WM.  (WebObjects and PageCodeGen depend upon the tags which register the TextArea element be TextArea).  You probably will never need to create a new instance of this.  </summary>
    public class TextArea : HtmlElement, ITextArea {
        /// <summary>
        /// Kept alongside Parent so the owning form can be reached with its IForm type, without
        /// casting Parent back.
        /// </summary>
        internal IForm m_parentForm;
        /// <summary>Initialize a TextArea object as a child of parentForm.  </summary>
        public TextArea(IForm parentForm) {
            m_parentForm = parentForm;
            // Parent must be set as well as m_parentForm, since walks up the tree follow Parent
            // and would otherwise stop at this element.
            Parent = parentForm; // this is done so that when the build code goes up the parent path it will find the originating page.
        }
    }
}
