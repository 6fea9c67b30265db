using System;
namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  + This is a parameter (formal/in parameter) to a function.  </summary>
    public class Parameter : com.rational.rose.rte.common.models.metaModel.MetaModelItem, IParameter {
        /// <summary> Returns the storage type of the Parameter.  E.g. String
        /// for String parm or int for a parm of type int.  </summary>
        public virtual string Type {
            get {
                return m_Type;
            }
            set {
                m_Type = value;
            }
        }
        /// <summary>
        /// Starts as an empty string, but the constructor overwrites it and may store null.
        /// </summary>
        string m_Type = "";
        public Parameter(IFunction context, string name, string type) {
            // Writes the base m_name field directly.
            m_name = name;
            m_Type = type;
            // The owning function becomes Parent, so walks up the tree go parameter, then
            // function.
            Parent = context;
        }
    }
}
