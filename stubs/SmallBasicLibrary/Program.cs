// Stands in for the Small Basic library: its Program object, with only Delay.
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    public static class Program
    {
        public static void Delay(Primitive milliseconds)
        {
            Thread.Sleep((int)milliseconds.ToNumber());
        }
    }
}
