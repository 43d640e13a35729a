/*
 * An empty public class with only a default constructor and no state.
 */
namespace JsmMindWelcomStart
{
    public class StartupPlaceholder
    {
        public StartupPlaceholder()
        {
        }
    }
}
