using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Torlalor.ScriptingServiceManager;
using Xunit;

namespace VALLAREL.Tests
{
    // The stand-in ECM's faults, monitoring, broadcast logging, data logger, trace log,
    // streaming, calibration files.
    public class LoggerTests : CSHClientTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets a folder of
        /// its own under the temp path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "VALLAREL.Tests." + Guid.NewGuid());

        public LoggerTests(CSHClientFixture fixture)
            : base(fixture)
        {
            // The folder must exist before a test starts, because the service writes its files
            // into it; its "missing" subfolder is never created.
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Clears the monitor list first, so a parameter added by an earlier test on the shared
        /// client cannot add columns, samples or stream fields.
        /// </summary>
        private void MonitorOnly(string parameter)
        {
            csh.RemoveAllMonitorParameters();
            Assert.Equal(0, csh.AddMonitorParameter(parameter));
        }

        [Fact]
        public void ReadsAndClearsFaults()
        {
            Assert.Equal(0, csh.GetActiveFaultCodes(out string faults));
            Assert.Equal("111 415", faults);
            Assert.Equal(0, csh.GetInactiveFaultCodes(out faults));
            Assert.Equal("235", faults);
            Assert.Equal(0, csh.GetAllFaultCodes(out faults));
            Assert.Equal("111 415 235", faults);

            // "FLASH" is not a fault type and is refused; the lowercase "inactive" on the next
            // line is accepted.
            Assert.Equal(InvalidParameter, csh.ClearFaultCodes("FLASH"));
            Assert.Equal(0, csh.ClearFaultCodes("inactive"));
            csh.GetAllFaultCodes(out faults);
            Assert.Equal("111 415", faults);
            Assert.Equal(0, csh.ClearActiveFaultCodes());
            csh.GetAllFaultCodes(out faults);
            // With both lists cleared, the fault string is empty, not null.
            Assert.Equal("", faults);
        }

        [Fact]
        public void MonitorLogsRowsToAFileWithSynchronizedValues()
        {
            string file = Path.Combine(folder, "monitor.csv");
            csh.RemoveAllMonitorParameters();
            // An empty monitor list is refused even when no output file is asked for ("Null").
            Assert.Equal((int)ReturnCodes.PARAMETER_LIST_IS_EMPTY, csh.StartMonitor("CYCLIC", 10, "Null"));
            Assert.Equal(InvalidParameter, csh.RemoveMonitorParameter("SYS_CoolantTemp"));
            MonitorOnly("SYS_EngineSpeed");
            csh.SetCSHConfig("SynchronizedValues", "0");
            // Logging to a file needs SynchronizedValues set to "1"; with "0" the start fails with
            // ERR_INVALID_CONFIG_VALUE.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_CONFIG_VALUE, csh.StartMonitor("CYCLIC", 10, file));
            Assert.Equal(InvalidParameter, csh.StartMonitor("CYCLIC", 0, "Null"));

            csh.SetCSHConfig("SynchronizedValues", "1");
            Assert.Equal(0, csh.StartMonitor("CYCLIC", 10, file));
            // Only one monitoring session runs at a time; a second start while the first runs is
            // refused.
            Assert.Equal((int)ReturnCodes.ERR_MONITORING_SESSION_NOT_AVAILABLE, csh.StartMonitor("CYCLIC", 10, "Null"));
            Thread.Sleep(350);
            Assert.Equal(0, csh.StopMonitor());
            // A second stop, with nothing running, is an invalid action.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_ACTION, csh.StopMonitor());

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Time,SYS_EngineSpeed", lines[0]);
            // The header plus a loose range of rows allows for timing jitter in the sleep. Every
            // data row must end with the engine speed 650.
            Assert.InRange(lines.Length, 4, 10);
            Assert.All(lines, line => Assert.EndsWith(line == lines[0] ? "SYS_EngineSpeed" : ",650", line));
        }

        [Fact]
        public void MonitorOutputIsGivenAsFileFormatAndSaveMode()
        {
            string file = Path.Combine(folder, "faults.csv");
            MonitorOnly("SYS_CoolantTemp");
            csh.SetCSHConfig("SynchronizedValues", "1");
            // An empty DAQ event name is invalid, and the DCMP format is not supported. The output
            // argument packs the path, format and save mode, separated by ';'.
            Assert.Equal(InvalidParameter, csh.StartMonitor2("CYCLIC", "", 5, file + ";CSV;SAVEALWAYS"));
            Assert.Equal((int)ReturnCodes.ERR_NOT_SUPPORTED, csh.StartMonitor2("CYCLIC", "EVENT1", 5, file + ";DCMP;SAVEALWAYS"));

            // Reads the current active faults instead of assuming "111 415", because
            // ReadsAndClearsFaults may already have cleared them on this shared client.
            csh.GetActiveFaultCodes(out string faults);
            Assert.Equal(0, csh.StartMonitorWithFaultLogging("CYCLIC", 5, 1, file + ";CSV;SAVEALWAYS"));
            Assert.Equal(0, csh.StopMonitor());
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Time,SYS_CoolantTemp,ActiveFaults", lines[0]);
            // Even a session stopped at once leaves at least one row, holding the coolant value 85
            // and then the active fault string.
            Assert.EndsWith(",85," + faults, lines[1]);
        }

        [Fact]
        public void LogsThePublicBroadcast()
        {
            string file = Path.Combine(folder, "broadcast.csv");
            // Turns broadcast off whatever an earlier test left, so that the next line sees the
            // "no broadcast" error.
            csh.StopBroadcast();
            Assert.Equal((int)ReturnCodes.ERR_INVALID_CONNECTION_FOR_BROADCAST_MONITORING, csh.StartLoggingPublicBroadcast(100, "Normal", file));
            Assert.Equal(0, csh.StartBroadcast());
            // With broadcast on but no broadcast parameters, logging is refused as an empty list.
            Assert.Equal((int)ReturnCodes.PARAMETER_LIST_IS_EMPTY, csh.StartLoggingPublicBroadcast(100, "Normal", file));
            Assert.Equal(InvalidParameter, csh.AddBroadcastParameters(0, "SYS_Unknown"));
            Assert.Equal(0, csh.AddBroadcastParameters(0, "SYS_EngineSpeed, FC_FanControl"));
            // After this removal only SYS_EngineSpeed stays, which is why the header has one value
            // column.
            Assert.Equal(0, csh.RemoveBroadcastParameters(0, "FC_FanControl"));

            Assert.Equal(0, csh.StartLoggingPublicBroadcast(100, "Normal", file));
            Thread.Sleep(250);
            Assert.Equal(0, csh.StopLoggingPublicBroadcast());
            Assert.Equal((int)ReturnCodes.ERR_INVALID_ACTION, csh.StopLoggingPublicBroadcast());
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Time,SYS_EngineSpeed", lines[0]);
            Assert.InRange(lines.Length, 3, 8);
        }

        [Fact]
        public void DataLoggerRecordsMonitoredValues()
        {
            MonitorOnly("SYS_EngineSpeed");
            // An unknown trigger mode is refused before recording starts.
            Assert.Equal(InvalidParameter, csh.IDLStartRecording("tm_unknown", IDLStopModes.Full, 1));
            Assert.Equal(0, csh.IDLStartRecording(IDLTriggerModes.Timer, IDLStopModes.Full, 1));
            Assert.Equal((int)ReturnCodes.IDL_ALREADY_RUNNING, csh.IDLStartRecording(IDLTriggerModes.Timer, IDLStopModes.Full, 1));
            // While recording runs, data cannot be fetched.
            Assert.Equal((int)ReturnCodes.IDL_DATA_NOT_READY, csh.IDLGetDataFromModule(out uint samples));
            Thread.Sleep(250);
            Assert.Equal(0, csh.IDLStopRecording());

            Assert.Equal(0, csh.IDLGetDataFromModule(out samples));
            Assert.InRange(samples, 3u, 8u);
            Assert.Equal(0, csh.IDLGetNumberOfSamplesInModule(out uint count));
            Assert.Equal(samples, count);
            // Sample indices start at 0, so samples - 1 is the last valid index and samples itself
            // is out of range.
            Assert.Equal(0, csh.IDLGetDataSample(samples - 1, out string sample));
            Assert.Equal("SYS_EngineSpeed 650", sample);
            Assert.Equal((int)ReturnCodes.ERR_INDEX_OUT_OF_RANGE, csh.IDLGetDataSample(samples, out sample));
            // The end index 100 is beyond the data and is cut to the last sample. For example,
            // with 5 samples, indices 1 to 4 give first 1 and count 4, which is samples - 1.
            Assert.Equal(0, csh.IDLGetDataFromModuleByIndex(1, 100, out uint first, out count));
            Assert.Equal(1u, first);
            Assert.Equal(samples - 1, count);
            // A start index equal to the sample count is out of range, whatever the end.
            Assert.Equal((int)ReturnCodes.ERR_INDEX_OUT_OF_RANGE, csh.IDLGetDataFromModuleByIndex(samples, 100, out first, out count));
        }

        [Fact]
        public void TraceLogNamesEachEcmCallAndChannel()
        {
            string file = Path.Combine(folder, "trace.log");
            // Disabling a trace log that is not enabled fails.
            Assert.Equal((int)ReturnCodes.ERR_FAILED_TO_DISABLE_TRACELOG, csh.DisableTraceLog());
            // The "missing" folder does not exist, so the log cannot be opened.
            Assert.Equal((int)ReturnCodes.ERR_FAILED_TO_ENABLE_TRACELOG, csh.EnableTraceLog(Path.Combine(folder, "missing", "trace.log")));
            Assert.Equal(0, csh.EnableTraceLog(file));
            csh.SetDatalinkChannelId(3);
            csh.ReadParameter("SYS_EngineSpeed", out string value);
            Assert.Equal(0, csh.DisableTraceLog());
            csh.ReadParameter("SYS_EngineSpeed", out value);
            // Exactly one line is expected: the ReadParameter made while logging, tagged with the
            // channel id set before it. SetDatalinkChannelId, the read after disabling, and the
            // enable and disable calls add no line.
            Assert.Equal(new[] { "ReadParameter datalinkChannelId=3" }, File.ReadAllLines(file));
        }

        [Fact]
        public void StreamsMonitoredValuesOverUdp()
        {
            // Port 0 lets the system pick a free loopback port, which is then passed to
            // EnableStreaming.
            using (UdpClient receiver = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // If no datagram arrives, Receive throws after 5 seconds instead of hanging the
                // test.
                receiver.Client.ReceiveTimeout = 5000;
                ushort port = (ushort)((IPEndPoint)receiver.Client.LocalEndPoint).Port;
                MonitorOnly("SYS_EngineSpeed");
                // 256 is not a valid IPv4 octet, so the socket cannot be set up.
                Assert.Equal((int)ReturnCodes.ERR_INVALID_SOCKET, csh.EnableStreaming(port, "127.0.0.256"));
                Assert.Equal(0, csh.EnableStreaming(port, "127.0.0.1"));
                IPEndPoint sender = null;
                // Each datagram is ASCII "name=value;" for the monitored parameters.
                Assert.Equal("SYS_EngineSpeed=650;", Encoding.ASCII.GetString(receiver.Receive(ref sender)));
                Assert.Equal(0, csh.DisableStreaming());
                // After the first disable there is no socket left, so a second disable reports it
                // as not initialized.
                Assert.Equal((int)ReturnCodes.ERR_SOCK_NOT_INITIALIZED, csh.DisableStreaming());
            }
        }

        [Fact]
        public void WritesCalibrationFiles()
        {
            string upload = Path.Combine(folder, "upload.txt"), saved = Path.Combine(folder, "saved.cal");
            // Before any upload, progress is "0" with CAL_UPLOAD_HAS_NOT_STARTED.
            Assert.Equal((int)ReturnCodes.CAL_UPLOAD_HAS_NOT_STARTED, csh.GetCalibrationUploadProgress(out string progress));
            Assert.Equal("0", progress);
            Assert.Equal((int)ReturnCodes.REFLASH_HAS_NOT_STARTED, csh.GetCalibrationTransferProgress(out uint percent));

            csh.WriteAddress("0x3000", "01 02");
            csh.WriteAddress("0x3010", "AA");
            // Two start addresses but one length is refused as mismatched input.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_INPUT_ARGUMENTS, csh.CalibrationUpload(upload, "3000,3010", "2"));
            Assert.Equal(0, csh.CalibrationUpload(upload, "3000, 3010", "3, 1"));
            // The lengths 3 and 1 apply to each address in turn. The third byte at 0x3000 was
            // never written, so it reads FF.
            Assert.Equal(new[] { "0x3000: 01 02 FF", "0x3010: AA" }, File.ReadAllLines(upload));
            Assert.Equal(0, csh.CalibrationUpload(upload));
            // Without address ranges, the test expects exactly the two regions written above, each
            // at its written length.
            Assert.Equal(new[] { "0x3000: 01 02", "0x3010: AA" }, File.ReadAllLines(upload));
            Assert.Equal(0, csh.GetCalibrationUploadProgress(out progress));
            Assert.Equal("100", progress);

            // An empty file name is refused as null input.
            Assert.Equal((int)ReturnCodes.ERR_NULL_INPUT, csh.SaveCalibration(""));
            Assert.Equal(0, csh.SaveCalibration(saved));
            // The saved calibration holds a name=value line for each parameter, so the part number
            // can be found.
            Assert.Contains("SYS_ECMPartNum=A00008150", File.ReadAllLines(saved));
        }
    }
}
