// Stand-in for the Caliburn.Micro.Logging package, which is not served here: the extended log
// interface and one logger that writes each message as a line to standard error.
using System;

namespace Caliburn.Micro.Logging
{
    public interface ILogExtended : ILog
    {
        void Error(string format, params object[] args);
    }

    public class ConsoleLogger : ILogExtended
    {
        private readonly Type _type;

        public ConsoleLogger(Type type)
        {
            _type = type;
        }

        public void Info(string format, params object[] args)
        {
            Write("INFO", format, args);
        }

        public void Warn(string format, params object[] args)
        {
            Write("WARN", format, args);
        }

        public void Error(Exception exception)
        {
            Write("ERROR", "{0}", exception);
        }

        public void Error(string format, params object[] args)
        {
            Write("ERROR", format, args);
        }

        private void Write(string level, string format, params object[] args)
        {
            Console.Error.WriteLine("{0} {1}: {2}", level, _type.Name, string.Format(format, args));
        }
    }
}
