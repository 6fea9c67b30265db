namespace com.rational.rose.rte.common
{
    /// <summary> A placeholder class that can be removed at any time.</summary>
    public class Placeholder
    {
    }
}
