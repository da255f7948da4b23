using AssemblyFromStackTrace;
using NUnit.Framework;

namespace AssemblyFromStackTraceTest
{
    [TestFixture]
    public class TestClass
    {
        [Test]
        public void Test1()
        {
            AssemblyFromStackTrace.Class1 instance = new AssemblyFromStackTrace.Class1();
        }
    }
}
