using System;
using System.IO;
using System.Text;

namespace Brimezo.SystemUtils.Exceptions
{
    /// <summary>
    /// Describes an unhandled exception for the user and writes it, with its whole chain of inner
    /// exceptions and stack traces, into a log file in the given log directory.
    /// </summary>
    public class ExceptionReporter : IDisposable
    {
        #region Fields

        private readonly string appName;
        private readonly string version;
        private readonly string logDirectory;
        private StringBuilder report = new StringBuilder();

        #endregion

        #region Properties

        /// <summary>Message of the reported exception.</summary>
        public string MainMessage { get; private set; }

        /// <summary>Message of the innermost exception, empty when there is no inner exception.</summary>
        public string InnerMessage { get; private set; }

        /// <summary>Full path of the log file written by the last SaveToFile, empty before it.</summary>
        public string LastSavedLogFileName { get; private set; }

        #endregion

        public ExceptionReporter(string appName, string version, string logDirectory)
        {
            this.appName = appName;
            this.version = version;
            this.logDirectory = logDirectory;
            MainMessage = InnerMessage = LastSavedLogFileName = String.Empty;
        }

        #region Methods

        /// <summary>
        /// Builds the report text of the exception and fills MainMessage and InnerMessage.
        /// </summary>
        public void ProcessException(Exception ex)
        {
            report.Length = 0;
            report.AppendLine(String.Format("{0} {1}", appName, version));
            report.AppendLine(String.Format("Date: {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
            report.AppendLine(String.Format("OS: {0}, CLR: {1}", Environment.OSVersion, Environment.Version));
            MainMessage = ex.Message;
            InnerMessage = String.Empty;
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e != ex) InnerMessage = e.Message;
                report.AppendLine();
                report.AppendLine(String.Format("{0}: {1}", e.GetType().FullName, e.Message));
                report.AppendLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Writes the report into a new file of the log directory, creating the directory when it is
        /// missing, and remembers the file in LastSavedLogFileName.
        /// </summary>
        public void SaveToFile()
        {
            Directory.CreateDirectory(logDirectory);
            string fileName = Path.Combine(logDirectory, String.Format("{0}_{1:yyyyMMdd_HHmmss_fff}.log", appName, DateTime.Now));
            File.WriteAllText(fileName, report.ToString(), Encoding.UTF8);
            LastSavedLogFileName = fileName;
        }

        public void Dispose()
        {
            report = new StringBuilder();
        }

        #endregion
    }
}
