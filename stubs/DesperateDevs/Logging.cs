// Stand-in for DesperateDevs' logging: fabl hands out one Logger per name; each log call
// raises the logger's OnLog event.
using System.Collections.Generic;

namespace DesperateDevs.Logging {

    /// <summary>
    /// Only two levels exist in this stub; the library's LogLevel has more, such as Info and Error.
    /// </summary>
    public enum LogLevel { Debug, Warn }

    public delegate void LogDelegate(Logger logger, LogLevel logLevel, string message);

    public class Logger {
        public event LogDelegate OnLog;

        public void Debug(string message) { Log(LogLevel.Debug, message); }
        public void Warn(string message) { Log(LogLevel.Warn, message); }

        void Log(LogLevel logLevel, string message) {
            var onLog = OnLog;
            if (onLog != null) onLog(this, logLevel, message);
        }
    }

#pragma warning disable CS8981 // the library's own lower-case name
    public static class fabl {
        static readonly Dictionary<string, Logger> _loggers = new Dictionary<string, Logger>();

        public static Logger GetLogger(string name) {
            lock (_loggers) {
                Logger logger;
                if (!_loggers.TryGetValue(name, out logger)) {
                    logger = new Logger();
                    _loggers.Add(name, logger);
                }
                return logger;
            }
        }
    }
}
