/*
 * One static flag shared by all callers; the shown writer methods only ever set it to true.
 */
namespace com.rational.rose.rte.wm.services.modelwriter
{
    public class Modified
    {

        internal static bool m_Modified = false;

        public static void  setModified(bool modified)
        {
            m_Modified = modified;
        }
        public static bool isModified()
        {
            return m_Modified;
        }
    }
}
