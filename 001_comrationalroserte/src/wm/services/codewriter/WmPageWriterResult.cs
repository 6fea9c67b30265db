/*
 * An empty class holding no state, with only a parameterless constructor.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmPageWriterResult {
        public WmPageWriterResult() {
        }
    }
}
