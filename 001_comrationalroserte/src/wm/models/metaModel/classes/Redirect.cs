/*
 * Declares Redirect as a public class with no fields, methods or base type beyond object.
 */
namespace com.rational.rose.rte.wm.models.metaModel.classes {
    public class Redirect {
    }
}
