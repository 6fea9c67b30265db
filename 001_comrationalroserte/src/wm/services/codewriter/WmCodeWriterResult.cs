/*
 * An empty implementation of IWmCodeWriterResult with no fields or members of its own.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmCodeWriterResult : IWmCodeWriterResult {
        public WmCodeWriterResult() {
        }
    }
}
