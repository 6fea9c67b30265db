namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  Indicates a public class def.  This will be useful when code-generating server-side asp or jsp scripts.  Without visibility generally classes are "publicly" available, after a week of prototyping this seems not always to be true.  The definition is interesting from a W3 perspective the user may still access any class they know the name of if they want to.  If they don't know the name, it would have to be created on the server "late binding" (instantiated by name there (e.g. Java's new() function).      </summary>
    public class Visibility {
        /// <summary>Returns the instance of the PublicVisibilityType (shorthand)   </summary>
        public static IVisibility PublicVisibility {
            // Each property returns the matching singleton, so the values can be compared by
            // reference.
            get {
                // The fully qualified name is needed because this property hides the class of the
                // same name.
                return com.rational.rose.rte.wm.models.metaModel.classes.PublicVisibility.Instance;
            }
        }
        /// <summary>Returns the instance of the ProtectedVisibilityType (shorthand)   </summary>
        public static IVisibility ProtectedVisibility {
            get {
                return com.rational.rose.rte.wm.models.metaModel.classes.ProtectedVisibility.Instance;
            }
        }
        /// <summary>Returns the instance of the PrivateVisibility (shorthand)   </summary>
        public static IVisibility PrivateVisibility {
            get {
                // The fully qualified name is needed because this property hides the class of the
                // same name.
                return com.rational.rose.rte.wm.models.metaModel.classes.PrivateVisibility.Instance;
            }
        }
        /// <summary>Returns the instance of the FriendVisibility (shorthand)   </summary>
        public static IVisibility FriendVisibility {
            get {
                return com.rational.rose.rte.wm.models.metaModel.classes.FriendVisibility.Instance;
            }
        }
        /// <summary>
        /// The class holds only static properties, so an instance carries no state.
        /// </summary>
        public Visibility() {
        }
    }
}
