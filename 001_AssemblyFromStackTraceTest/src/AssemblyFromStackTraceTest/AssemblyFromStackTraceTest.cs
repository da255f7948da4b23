/*
 * Asserts that constructing CallingAssemblyLocator prints its own assembly and, as caller, the
 * test assembly, by capturing console output in a StringWriter.
 */
using System;
using System.IO;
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
            StringWriter output = new StringWriter();
            // Output must be redirected before the constructor runs, or its messages never reach
            // the StringWriter.
            Console.SetOut(output);
            new CallingAssemblyLocator();
            Assert.That(output.ToString(), Does.Contain("Assembly.GetExecutingAssembly() returns: " + typeof(CallingAssemblyLocator).Assembly));
            Assert.That(output.ToString(), Does.Contain("The calling Assembly is " + typeof(TestClass).Assembly));
        }
    }
}
