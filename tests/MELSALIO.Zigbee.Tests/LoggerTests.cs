/*
 * xUnit tests for the logging layer: which levels the static Log class passes to LoggerEvent
 * listeners, how it formats messages, what the notification helpers put in their entries, and how
 * ZBMLogger moves its file appender to a new file. Each test unsubscribes its listener in a
 * finally block, because LoggerEvent is static and a listener left behind would keep collecting
 * entries from later tests.
 */
using System.Collections.Generic;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.ZoolkitLogger;
using Xunit;

namespace MELSALIO.Zigbee.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void ListenersHearEveryLevelButDebugUntilRemoved()
        {
            var heard = new List<ApplicationLog>();
            LoggerDelegate listener = heard.Add;
            var entry = new ApplicationLog { Event = "own entry" };
            Log.LoggerEvent += listener;
            try
            {
                // Passing an ApplicationLog hands over that same object, which comes back with its
                // Level set to Info.
                Log.Info(entry);
                Log.Warn("warn {0}", 1);
                Log.Error("error");
                Log.Fatal("fatal {0}-{1}", "a", 2);
                // With no arguments the text is not formatted, so the braces stay as written; the
                // Debug entry below is not passed to listeners.
                Log.Info("braces {kept}");
                Log.Debug("debug");
            }
            finally
            {
                Log.LoggerEvent -= listener;
            }
            // Logged after the listener is removed, so it must not appear; the five heard entries
            // are the Info entry, Warn, Error, Fatal and the braces line.
            Log.Info("after removal");

            Assert.Equal(5, heard.Count);
            Assert.Same(entry, heard[0]);
            Assert.Equal(LogLevel.Info, heard[0].Level);
            Assert.Equal(new[] { LogLevel.Warn, LogLevel.Error, LogLevel.Fatal },
                new[] { heard[1].Level, heard[2].Level, heard[3].Level });
            Assert.Equal("warn 1", heard[1].Event);
            Assert.Equal("error", heard[2].Event);
            Assert.Equal("fatal a-2", heard[3].Event);
            Assert.Equal("braces {kept}", heard[4].Event);
        }

        [Fact]
        public void NotificationHelpersBuildTheirEntries()
        {
            var heard = new List<ApplicationLog>();
            LoggerDelegate listener = heard.Add;
            Log.LoggerEvent += listener;
            try
            {
                // Addresses appear in decimal in the text, so 0x1234 becomes 4660 and 0x42 becomes
                // 66, while the numeric fields keep the raw values.
                Log.addToLogByOnOffToggleNotificationEvent(5, ZclOnOffEtCmd.CeCmdOn);
                Log.addToLogByEpOnOffToggleNotificationEvent(0x1234, 2, ZclOnOffEtCmd.CeCmdToggle);
                Log.addToLogBySetSceneNotificationEvent(9, 3);
                var incoming = new ZbmAfStIncomingData { SrcAddr = 0x42, SrcEndpoint = 8 };
                Log.addToLogByEModeNotificationEvent(incoming, 1, ZclsEtEModeNotificationType.zbm_ce_emode_store_scene, 11, new ZbmStString(), 4);
            }
            finally
            {
                Log.LoggerEvent -= listener;
            }

            Assert.Equal(4, heard.Count);
            Assert.All(heard, entry => Assert.Equal(LogLevel.Info, entry.Level));
            Assert.Equal("Group [5] was turned on.", heard[0].Event);
            Assert.Equal((ushort?)5, heard[0].GroupId);
            Assert.Equal("Unit [4660], Endpoint [2] was toggled.", heard[1].Event);
            Assert.Equal((ulong?)0x1234, heard[1].UnitShortAddr);
            Assert.Equal((byte?)2, heard[1].EpAddr);
            Assert.Null(heard[1].GroupId);
            Assert.Equal("Scene [3] was set using Group [9].", heard[2].Event);
            Assert.Equal((ushort?)9, heard[2].GroupId);
            Assert.Equal("EMode notification of type [zbm_ce_emode_store_scene] from Unit [66], Endpoint [8].", heard[3].Event);
            Assert.Equal((ushort?)11, heard[3].GroupId);
            Assert.Equal((ulong?)0x42, heard[3].UnitShortAddr);
            Assert.Equal((byte?)8, heard[3].EpAddr);
        }

        [Fact]
        public void ChangeLogFileNameRedirectsTheNamedFileAppender()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string first = Path.Combine(folder, "first.log");
            string second = Path.Combine(folder, "second.log");
            var layout = new PatternLayout("%message%newline");
            layout.ActivateOptions();
            // The appender is built by hand in the repository of ZBMLogger's assembly and named
            // ZBMRollingLogFileAppender; the one-argument ChangeLogFileName succeeds with only
            // this appender present, so that is the name it uses when none is given.
            var appender = new FileAppender { Name = "ZBMRollingLogFileAppender", File = first, Layout = layout };
            appender.ActivateOptions();
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(ZBMLogger).Assembly);
            var logger = (Logger)hierarchy.GetLogger("ZBMRollingLogFileAppender");
            logger.AddAppender(appender);
            logger.Level = Level.Debug;
            // log4net treats an unconfigured repository as disabled for every level, so without
            // this nothing would be written.
            hierarchy.Configured = true;
            try
            {
                var zbm = new ZBMLogger();
                // An appender name that is not found gives false.
                Assert.False(zbm.ChangeLogFileName(second, "NoSuchAppender"));
                Assert.True(zbm.ChangeLogFileName(second));
                zbm.LogZBM("frame {0} sent", 12);

                Assert.Contains("frame 12 sent", File.ReadAllText(second));
                Assert.DoesNotContain("frame", File.ReadAllText(first));
            }
            finally
            {
                // The appender is removed and closed before the folder is deleted, so the open log
                // file is released and the logger is left as it was for later tests.
                logger.RemoveAppender(appender);
                appender.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}
