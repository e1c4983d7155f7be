using System;
using log4net;
using log4net.Core;
using log4net.Appender;
using log4net.Repository.Hierarchy;

namespace MELSALIO.Zigbee.ZoolkitLogger
{
    /// <summary>
    /// <para>A logger for the ZigBee Message System.</para>
    /// </summary>
    public class ZBMLogger
    {
        #region Data

        /// <summary>
        /// Looks up a logger named like the appender; its output depends on how that logger is
        /// configured.
        /// </summary>
        private readonly ILog zbmDebugLog =
            LogManager.GetLogger("ZBMRollingLogFileAppender");

        #endregion

        /// <summary>
        /// <para>Change The logfile output. </para>
        /// </summary>
        /// <param name="NewFilename">The new file name</param>
        /// <param name="AppenderName">The log appender.</param>
        /// <returns>True if sucessful, otherwise false.</returns>
        public bool ChangeLogFileName(string NewFilename, string AppenderName = "ZBMRollingLogFileAppender")
        {
            log4net.Repository.ILoggerRepository rep = log4net.LogManager.GetRepository();
            // GetAppenders covers every appender in the repository, not only those on the root
            // logger.
            foreach (IAppender appender in rep.GetAppenders())
            {
                // The name match is ordinal and case-sensitive; the first matching file appender
                // is changed and the search stops.
                if (appender.Name.CompareTo(AppenderName) == 0 && appender is FileAppender)
                {
                    FileAppender fileAppender = (FileAppender)appender;

                    // The path is used as given and is not moved into the local data folder as in
                    // Log.
                    fileAppender.File = NewFilename;
                    fileAppender.ActivateOptions();
                    return (true);
                }
            }
            return (false);
        }

        public void LogZBM(string format, params object[] args)
        {
            zbmDebugLog.DebugFormat(format, args);
        }
    }
}
