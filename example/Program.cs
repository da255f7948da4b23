/*
 * Entry point that only constructs a CallingAssemblyLocator and discards the instance.
 */
using AssemblyFromStackTrace;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            new CallingAssemblyLocator();
        }
    }
}
