/*
 * Declares a public ChartHost type with no members or behavior.
 */
namespace zalvaNex.Member.Chart
{
    public class ChartHost
    {
        public ChartHost()
        {
        }
    }
}
