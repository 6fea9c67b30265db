namespace com.rational.rose.rte.common.services {
  /**
   * @roseuid 3DE843420205
   */
  public class PlaceHolder {

    /**
     * @roseuid 3DE843420214
     */
    public PlaceHolder() {
    }
  }
}
