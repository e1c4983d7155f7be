/*
 * Log is a static facade that writes each message to log4net and, for the Fatal, Error, Warn and
 * Info levels, also hands it to subscribers of LoggerEvent as an ApplicationLog entry. Its static
 * constructor runs before any other member is used and moves the root logger's file appenders into
 * the folder from ZigBeeConstants.ZoolkitLocalAppDataFolder. The addToLog helpers turn on/off,
 * scene and EMode notifications into ApplicationLog entries and pass them to Info. All subscribers
 * live in one shared delegate field, so each level method only builds an entry when that field is
 * non-null. Debug output never reaches subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using log4net.Core;
using System.Reflection;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using System.IO;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.ZoolkitLogger
{
    /// <summary>
    /// <para>A interface for both the LogFile and the logger event.</para>
    /// <para>You can also listen to the ZLogger events.</para>
    /// </summary>
    public static class Log
    {
        #region Data
        /// <summary>
        /// Multicast delegate holding every LoggerEvent subscriber; null while nobody is
        /// subscribed. It is replaced only by the compare-and-swap loops in the event accessors.
        /// </summary>
        private static LoggerDelegate m_LogDelegate;
        /// <summary>
        /// log4net logger named after the Log type itself, assigned once in the static constructor.
        /// </summary>
        private static readonly ILog debugLog;
        #endregion

        #region Constructor
        /// <summary>
        /// To make sure we can log some things very early.
        /// </summary>
        static Log() {
            // A static constructor runs once, before the first call to any Log member, so the file
            // paths are moved before the first message is written.
            debugLog = LogManager.GetLogger(
                MethodBase.GetCurrentMethod().DeclaringType);

            // The cast needs the default log4net repository to be a Hierarchy; if it throws, the
            // type initializer fails and every later use of Log throws as well.
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            // Only appenders attached to the root logger are visited, so appenders configured on
            // named loggers keep their configured paths.
            foreach (IAppender appender in hierarchy.Root.Appenders)
            {
                // In log4net RollingFileAppender derives from FileAppender, so both kinds pass
                // this test and both can be handled through the base type.
                if (appender is FileAppender || appender is RollingFileAppender)
                {
                    FileAppender fileAppender = (FileAppender)appender;
                    // FileInfo is used only to strip the configured directory. For example, a
                    // configured file "logs\zoolkit.log" keeps the name "zoolkit.log", which is
                    // then placed in the app data folder.
                    FileInfo fileInfo = new FileInfo(fileAppender.File);
                    String logPath = ZigBeeConstants.ZoolkitLocalAppDataFolder() + @"\" + fileInfo.Name;
                    fileAppender.File = logPath;
                    // Setting File alone does not reopen the output; ActivateOptions closes the
                    // current file and opens the new path.
                    fileAppender.ActivateOptions();                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds an Info entry for a group on/off command. For example, group 5 with CeCmdOff
        /// gives "Group [5] was turned off."; unit and endpoint fields stay null.
        /// </summary>
        public static void addToLogByOnOffToggleNotificationEvent(UInt16 groupId, ZclOnOffEtCmd eCmd)
        {                                      
            ApplicationLog newLog = new ApplicationLog();
            newLog.GroupId = groupId;
            newLog.Level = LogLevel.Info;

            switch (eCmd)
            {
                case ZclOnOffEtCmd.CeCmdOn:
                    newLog.Event = "Group [" + groupId + "] was turned on.";
                    break;
                case ZclOnOffEtCmd.CeCmdOff:
                    newLog.Event = "Group [" + groupId + "] was turned off.";
                    break;
                case ZclOnOffEtCmd.CeCmdToggle:
                    newLog.Event = "Group [" + groupId + "] was toggled.";
                    break;
                default:
                     // Any other command value is written using its enum name, so new commands
                     // still produce a readable entry.
                     newLog.Event = "Group [" + groupId + "] is " + eCmd.ToString();                    
                    break;
            }

            // Info writes the entry to log4net through its ToString, sets the Level to Info again
            // and passes the same instance to subscribers.
            Info(newLog);                       
        }

        /// <summary>
        /// Produces text such as "Scene [3] was set using Group [12]." and fills only GroupId among
        /// the address fields.
        /// </summary>
        public static void addToLogBySetSceneNotificationEvent(UInt16 groupID, byte sceneId)
        {
            ApplicationLog newLog = new ApplicationLog();
            newLog.GroupId = groupID;
            newLog.Level = LogLevel.Info;

            newLog.Event = "Scene [" + sceneId + "] was set using Group [" + groupID + "].";

            Info(newLog);
        }

        /// <summary>
        /// Endpoint variant of the on/off helper; it fills EpAddr and UnitShortAddr and leaves
        /// GroupId null.
        /// </summary>
        public static void addToLogByEpOnOffToggleNotificationEvent(
        UInt16 dstAddr, byte dstEndpoint, ZclOnOffEtCmd eCmd)
        {
            ApplicationLog newLog = new ApplicationLog();
            newLog.EpAddr = dstEndpoint;
            newLog.UnitShortAddr = dstAddr;
            newLog.Level = LogLevel.Info;

            switch (eCmd)
            {
                case ZclOnOffEtCmd.CeCmdOn:
                    newLog.Event = "Unit [" + dstAddr + "], Endpoint [" + dstEndpoint+ "] was turned on.";                        
                    break;
                case ZclOnOffEtCmd.CeCmdOff:
                    newLog.Event = "Unit [" + dstAddr + "], Endpoint [" + dstEndpoint + "] was turned off.";                                        
                    break;
                case ZclOnOffEtCmd.CeCmdToggle:
                    newLog.Event = "Unit [" + dstAddr + "], Endpoint [" + dstEndpoint + "] was toggled.";                                        
                    break;
                default:
                    newLog.Event = "Unit [" + dstAddr + "], Endpoint [" + dstEndpoint + "] is " + eCmd.ToString();
                    break;
            }

            Info(newLog);
        }

        /// <summary>
        /// Only the source address and endpoint, the group and the notification type are put into
        /// the entry.
        /// </summary>
        public static void addToLogByEModeNotificationEvent(ZbmAfStIncomingData incomingData,
            byte zclTid, ZclsEtEModeNotificationType type, UInt16 group, ZbmStString spGrpName,
            byte scene)
        {
            ApplicationLog newLog = new ApplicationLog();
            newLog.EpAddr = incomingData.SrcEndpoint;
            newLog.UnitShortAddr = incomingData.SrcAddr;
            newLog.GroupId = group;
            newLog.Level = LogLevel.Info;

            newLog.Event = "EMode notification of type [" + type.ToString() + "] from Unit ["
                + incomingData.SrcAddr + "], Endpoint [" + incomingData.SrcEndpoint + "].";

            Info(newLog);
        }

        #region Logger event handler
        /// <summary>
        /// Custom accessors replace the compiler-generated ones and update the shared field without
        /// taking a lock.
        /// </summary>
        public static event LoggerDelegate LoggerEvent
        {
            add
            {
                // Take a snapshot, build a new combined delegate from it, and publish it only if
                // the field still holds the snapshot. Otherwise CompareExchange returns the
                // current value and the loop retries with it, so a concurrent subscription is
                // never lost.
                LoggerDelegate tmp = m_LogDelegate;
                LoggerDelegate tmp2;
                do
                {
                    tmp2 = tmp;
                    // Delegates are immutable: Combine returns a new instance and leaves tmp2
                    // unchanged, which is what makes retrying from the snapshot possible.
                    var newDel = (LoggerDelegate)Delegate.Combine(tmp2, value);
                    tmp = System.Threading.Interlocked.CompareExchange(ref m_LogDelegate, newDel, tmp2);
                } while (tmp != tmp2);                
            }
            remove
            {
                LoggerDelegate tmp = m_LogDelegate;
                LoggerDelegate tmp2;
                do
                {
                    tmp2 = tmp;
                    // Delegate.Remove drops the last occurrence of value. It returns the list
                    // unchanged if value was never subscribed, and returns null when the last
                    // subscriber is removed.
                    var newDel = (LoggerDelegate)Delegate.Remove(tmp2, value);
                    tmp = System.Threading.Interlocked.CompareExchange(ref m_LogDelegate, newDel, tmp2);
                } while (tmp != tmp2);                
            }
        }

        #endregion

        #region Fatal

        /// <summary>
        /// Takes any object. An ApplicationLog passed in is changed in place: its Level is
        /// overwritten to Fatal after log4net has received it, and that same instance goes to
        /// subscribers.
        /// </summary>
        public static void Fatal(object message)
        {
            //Log to log4net.
            if (debugLog.IsFatalEnabled)
            {
                debugLog.Fatal(message);
            }

            //Log to method.
            ApplicationLog applog = message as ApplicationLog;
            // The field is read again for the invoke, so a listener removed between the check and
            // the call can leave it null, and then no listener is called.
            if (m_LogDelegate != null)
            {
                if (applog != null)
                {
                    applog.Level = LogLevel.Fatal;
                    m_LogDelegate?.Invoke(applog);
                }
                else
                {
                    ApplicationLog newlog = new ApplicationLog();
                    newlog.Level = LogLevel.Fatal;
                    // Other objects are wrapped in a new entry using their ToString, which throws
                    // if message is null and a subscriber exists.
                    newlog.Event = message.ToString();
                    m_LogDelegate?.Invoke(newlog);                    
                }
            }
        }

        /// <summary>
        /// log4net receives format and args unchanged; the subscriber path formats them separately.
        /// </summary>
        public static void Fatal(string format, params object[] args)
        {
            //Log to log4net.
            if (debugLog.IsFatalEnabled)
            {
                debugLog.FatalFormat(format, args);
            }            
 
            //Log to method.
            if (m_LogDelegate != null)
            {
                // Formatting is done only when a listener exists and args are given, so a plain
                // message keeps its braces; a format string that does not match args throws here.
                string messag = args.Length > 0 ? string.Format(format, args) : format;

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Fatal;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }            
        }

        /// <summary>
        /// Subscribers get message and exception joined into one string without a separator.
        /// </summary>
        public static void Fatal(object message, Exception exception)
        {
            //Log to log4net.
            if (debugLog.IsFatalEnabled)
            {
                debugLog.Fatal(message, exception);
            }

            //Log to method.
            if (m_LogDelegate != null)
            {
                // For example, message "Send failed" with an IOException gives "Send
                // failedExceptions:System.IO.IOException: ..."; a null exception throws here.
                string messag = message.ToString() + "Exceptions:" + exception.ToString();

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Fatal;
                newlog.Event = messag;
                 m_LogDelegate?.Invoke(newlog);
            }
        }

        #endregion

        #region Error

        /// <summary>
        /// Same flow as Fatal(object), but at Error level; an ApplicationLog argument ends up with
        /// Level Error.
        /// </summary>
        public static void Error(object message)
        {
            //Log to log4net.
            if (debugLog.IsErrorEnabled)
            {
                debugLog.Error(message);
            }            
            
            //Log to method.
            ApplicationLog applog = message as ApplicationLog;
            if (m_LogDelegate != null)
            {
                if (applog != null)
                {
                    applog.Level = LogLevel.Error;
                    m_LogDelegate?.Invoke(applog);
                }
                else
                {
                    ApplicationLog newlog = new ApplicationLog();
                    newlog.Level = LogLevel.Error;
                    newlog.Event = message.ToString();
                    m_LogDelegate?.Invoke(newlog);
                }
            }
        }

        /// <summary>
        /// Same as the Fatal format overload: a plain message without args keeps its braces for
        /// subscribers.
        /// </summary>
        public static void Error(string format, params object[] args)
        {
            //Log to log4net.
            if (debugLog.IsErrorEnabled)
            {
                debugLog.ErrorFormat(format, args);
            }            
            
            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = args.Length > 0 ? string.Format(format, args) : format;

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Error;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        /// <summary>
        /// Builds the same concatenated text as Fatal(object, Exception), but at Error level.
        /// </summary>
        public static void Error(object message, Exception exception)
        {
            //Log to log4net.
            if (debugLog.IsErrorEnabled)
            {
                debugLog.Error(message, exception);
            }

            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = message.ToString() + "Exceptions:" + exception.ToString();

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Error;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        #endregion

        #region Warning

        /// <summary>
        /// Warn level version of the object overload; log4net is checked with IsWarnEnabled, while
        /// subscribers are called whenever any exist.
        /// </summary>
        public static void Warn(object message)
        {
            //Log to log4net.
            if (debugLog.IsWarnEnabled)
            {
                debugLog.Warn(message);
            }
            
            //Log to method.
            ApplicationLog applog = message as ApplicationLog;
            if (m_LogDelegate != null)
            {
                if (applog != null)
                {
                    applog.Level = LogLevel.Warn;
                    m_LogDelegate?.Invoke(applog);
                }
                else
                {
                    ApplicationLog newlog = new ApplicationLog();
                    newlog.Level = LogLevel.Warn;
                    newlog.Event = message.ToString();
                    m_LogDelegate?.Invoke(newlog);
                }
            }
        }

        /// <summary>
        /// The subscriber call does not depend on whether log4net has Warn enabled.
        /// </summary>
        public static void Warn(string format, params object[] args)
        {
            //Log to log4net.
            if (debugLog.IsWarnEnabled)
            {
                debugLog.WarnFormat(format, args);
            }           
            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = args.Length > 0 ? string.Format(format, args) : format;

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Warn;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        /// <summary>
        /// Same concatenation as the other exception overloads, tagged Warn.
        /// </summary>
        public static void Warn(object message, Exception exception)
        {
            //Log to log4net.
            if (debugLog.IsWarnEnabled)
            {
                debugLog.Warn(message, exception);
            }
            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = message.ToString() + "Exceptions:" + exception.ToString();

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Warn;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        #endregion

        #region Info

        /// <summary>
        /// All addToLog helpers end here, so their entries reach log4net as the ApplicationLog
        /// ToString text and reach subscribers with Level Info.
        /// </summary>
        public static void Info(object message)
        {
            //Log to log4net.
            if (debugLog.IsInfoEnabled)
            {
                debugLog.Info(message);
            }           
            //Log to method.
            ApplicationLog applog = message as ApplicationLog;
            if (m_LogDelegate != null)
            {
                if (applog != null)
                {
                    applog.Level = LogLevel.Info;
                    m_LogDelegate?.Invoke(applog);
                }
                else
                {
                    ApplicationLog newlog = new ApplicationLog();
                    newlog.Level = LogLevel.Info;
                    newlog.Event = message.ToString();
                    m_LogDelegate?.Invoke(newlog);
                }
            }
        }

        /// <summary>
        /// Info level format overload; as in the others, string.Format is only called when args has
        /// at least one element.
        /// </summary>
        public static void Info(string format, params object[] args)
        {
            //Log to log4net.
            if (debugLog.IsInfoEnabled)
            {
                debugLog.InfoFormat(format, args);
            }
            
            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = args.Length > 0 ? string.Format(format, args) : format;

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Info;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        /// <summary>
        /// Info level exception overload; subscribers cannot get the exception object, only its
        /// ToString text.
        /// </summary>
        public static void Info(object message, Exception exception)
        {
            //Log to log4net.
            if (debugLog.IsInfoEnabled)
            {
                debugLog.Info(message, exception);
            }

            //Log to method.
            if (m_LogDelegate != null)
            {
                string messag = message.ToString() + "Exceptions:" + exception.ToString();

                ApplicationLog newlog = new ApplicationLog();
                newlog.Level = LogLevel.Info;
                newlog.Event = messag;
                m_LogDelegate?.Invoke(newlog);
            }
        }

        #endregion

        #region Debug

        /// <summary>
        /// Debug output goes to log4net only; LoggerEvent subscribers never see Debug messages.
        /// </summary>
        public static void Debug(object message)
        {
            //Log to log4net.
            if (debugLog.IsDebugEnabled)
            {
                debugLog.Debug(message);
            }
        }

        /// <summary>
        /// Formatting is left entirely to log4net DebugFormat, which is only called when Debug is
        /// enabled.
        /// </summary>
        public static void Debug(string format, params object[] args)
        {
            //Log to log4net.
            if (debugLog.IsDebugEnabled)
            {
                debugLog.DebugFormat(format, args);
            }
        }

        /// <summary>
        /// Passes the exception to log4net so its layout can render it.
        /// </summary>
        public static void Debug(object message, Exception exception)
        {
            //Log to log4net.
            if (debugLog.IsDebugEnabled)
            {
                debugLog.Debug(message, exception);
            }
        }

        #endregion
    }

    /// <summary>
    /// <para>A simple class to hold the logging event.</para>
    /// </summary>
    public class ApplicationLog
    {
        /// <summary>
        /// Entry passed to LoggerEvent subscribers and rendered into the log4net text.
        /// </summary>
        private DateTime _dateTime;
        private byte? _epAddr;
        private string _event;
        private UInt16? _groupId;
        private LogLevel _level;
        /// <summary>
        /// Declared as ulong, while the helpers assign 16-bit unit addresses to it.
        /// </summary>
        private UInt64? _unitShortAddr;

        /// <summary>
        /// The timestamp is local time taken when the entry is built, not when a subscriber handles
        /// it. Level starts as Debug until a Log method overwrites it.
        /// </summary>
        public ApplicationLog()
        {
            this.DateTime = DateTime.Now;
            this.GroupId = null;
            this.UnitShortAddr = null;
            this.EpAddr = null;
            // Event starts empty rather than null, so ToString never prints a null event.
            this.Event = string.Empty;
            this.Level = LogLevel.Debug;
        }

        #region Properties

        public DateTime DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        public byte? EpAddr
        {
            get { return _epAddr; }
            set { _epAddr = value; }
        }

        public string Event
        {
            get { return _event; }
            set { _event = value; }
        }

        public ushort? GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public LogLevel Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public ulong? UnitShortAddr
        {
            get { return _unitShortAddr; }
            set { _unitShortAddr = value; }
        }

        #endregion

        /// <summary>
        /// Each nullable field prints "null" when unset; UnitShortAddr appears under the label
        /// UnitIeeeAddr. A group helper entry prints something like "DateTime:... GroupId:5
        /// UnitIeeeAddr:null EpAddr:null Event:Group [5] was turned off. Level:Info".
        /// </summary>
        public override string ToString()
        {            
            return "DateTime:" + DateTime.ToString()
                + " GroupId:" + (GroupId == null ? "null" : GroupId.ToString())
                + " UnitIeeeAddr:" + (UnitShortAddr == null ? "null" : UnitShortAddr.ToString())
                + " EpAddr:" + (EpAddr == null ? "null" : EpAddr.ToString())
                + " Event:" + Event
                + " Level:" + Level;
        }
    }

    /// <summary>
    /// The Logger log levels.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Underlying values run from Fatal = 0 to Debug = 4, so a lower value means a more severe
        /// level.
        /// </summary>
        Fatal,
        Error,
        Warn,
        Info,
        Debug
    };

    /// <summary>
    /// <para>The delegate used when subscribing to the Logger event system.</para>
    /// </summary>
    /// <param name="log"></param>
    public delegate void LoggerDelegate(ApplicationLog log);
}
