using com.rational.rose.rte.xml.commands;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// Utility class for testing XML DOM and the resulting UML model.
    /// </summary>
    public class TestUtility
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TestUtility()
        {
        }
    }
}
