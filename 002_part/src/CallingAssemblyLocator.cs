/*
 * Prints the assemblies named by the three reflection lookups next to one found by walking the
 * call stack, once, when the type is first initialized.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace AssemblyFromStackTrace
{
    public class CallingAssemblyLocator
    {
        private static Assembly callingAssemblyByStackTrace()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            StackTrace stackTrace = new StackTrace();
            // Frames run innermost first, so the first foreign assembly met is the nearest caller
            // outside this one.
            foreach (StackFrame stackFrame in stackTrace.GetFrames())
            {
                Assembly ownerAssembly = stackFrame.GetMethod().DeclaringType.Assembly;
                if (ownerAssembly != executingAssembly) return ownerAssembly;
            }
            // Reached when every frame belongs to this assembly.
            return executingAssembly;
        }
        static CallingAssemblyLocator()
        {
            Console.WriteLine("Assembly.GetExecutingAssembly() returns: " + Assembly.GetExecutingAssembly());
            Console.WriteLine("Assembly.GetEntryAssembly() returns: " + Assembly.GetEntryAssembly());
            Console.WriteLine("Assembly.GetCallingAssembly() returns: " + Assembly.GetCallingAssembly());
            Console.WriteLine("The calling Assembly is " + callingAssemblyByStackTrace());
        }
    }
}
