// Stand-in for the point-of-sale host's plugin API, with only what the sink calls. Its default
// log writes each line to standard output, the level before the message.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Error(message + " " + exception);
        }
    }
}
