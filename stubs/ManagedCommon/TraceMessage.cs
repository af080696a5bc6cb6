// Stand-in for the shared library's tracing: messages go to standard error.
using System;

namespace ManagedCommon.Utils.Tracing
{
    public static class TraceMessage
    {
        public static void Info(string message)
        {
            Console.Error.WriteLine("INFO: " + message);
        }

        public static void Error(string message)
        {
            Console.Error.WriteLine("ERROR: " + message);
        }
    }
}
