using System;

namespace com.rational.rose.rte.common.services.parser {

  /** Used when a parse exception occurs. */
  /** @roseuid 3E12D4C100BC */
  public class ParserException : Exception {

    /** @roseuid 3E12D4C100E0 */
    public ParserException(String message) : base(message) {
    }
  }
}
