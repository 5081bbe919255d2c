// Stands in for the Small Basic library: its application start.
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
            // The console needs nothing set up before the program runs.
        }
    }
}
