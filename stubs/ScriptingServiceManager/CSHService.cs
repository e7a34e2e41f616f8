// Stand-in for the scripting service and the ECM behind it: one simulated ECM, attached and
// connected from the start, whose content comes from ECM.txt beside this program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace Torlalor.ScriptingServiceManager
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CSHService : ICSHService
    {
        private class Parameter
        {
            public string Address;
            public string Unit;
            public Dictionary<string, string> States;
            public string Value;
        }

        internal readonly ManualResetEvent CleanedUp = new ManualResetEvent(false);

        private readonly object ecm = new object();
        private readonly Dictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();
        private readonly Dictionary<string, string> batch = new Dictionary<string, string>();
        private readonly Dictionary<ulong, byte> memory = new Dictionary<ulong, byte>();
        private readonly Dictionary<string, string> config = new Dictionary<string, string>();
        private readonly List<string> activeFaults = new List<string>();
        private readonly List<string> inactiveFaults = new List<string>();
        private readonly List<string> monitored = new List<string>();
        private readonly List<string> broadcast = new List<string>();
        private readonly List<string[]> samples = new List<string[]>();
        private readonly ulong deviceAddress;
        private string securityStatus;
        private string changeLockOwner = string.Empty;
        private bool connected = true;
        private bool holding;
        private bool monitoring;
        private bool broadcasting;
        private bool uploaded;
        private ushort channelId;
        private Sampler monitorLog;
        private Sampler broadcastLog;
        private Sampler recording;
        private StreamWriter trace;
        private UdpClient stream;

        public CSHService()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ECM.txt")))
            {
                int equals = line.IndexOf('=');
                if (line.StartsWith("#") || equals < 0)
                    continue;
                string value = line.Substring(equals + 1);
                string[] fields = value.Split(';');
                switch (line.Substring(0, equals))
                {
                    case "deviceAddress":
                        TryParseHex(value, out deviceAddress);
                        break;
                    case "securityStatus":
                        securityStatus = value;
                        break;
                    case "parameter":
                        parameters[fields[0]] = new Parameter
                        {
                            Address = fields[1],
                            Unit = fields[2],
                            States = List(fields[3]).Select(state => state.Split('=')).ToDictionary(state => state[0], state => state[1]),
                            Value = fields[4]
                        };
                        break;
                    case "activeFaults":
                        activeFaults.AddRange(List(value));
                        break;
                    case "inactiveFaults":
                        inactiveFaults.AddRange(List(value));
                        break;
                }
            }
        }

        public bool IsServiceAvailable()
        {
            return true;
        }

        // The licence check: this stand-in never grants a licence.
        public bool IsVALLARELLicensed()
        {
            return false;
        }

        public void CleanUpCSHClient()
        {
            CleanedUp.Set();
        }

        public int CloseConnection()
        {
            return Code(() =>
            {
                connected = false;
                return ReturnCodes.SUCCESS;
            });
        }

        public int DeviceConnected()
        {
            return Code(() => ReturnCodes.SUCCESS);
        }

        public int PingDevice(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress)
        {
            ulong address;
            int code = Code(() => TryParseHex(deviceAddress, out address) && address == this.deviceAddress ? ReturnCodes.SUCCESS : ReturnCodes.ERR_NO_RESPONSE);
            return code == (int)ReturnCodes.ERR_NOT_CONNECTED ? (int)ReturnCodes.ERR_NO_RESPONSE : code;
        }

        public CSHValue ReadParameter(string parameterName)
        {
            return Answer(() =>
            {
                Parameter parameter;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter)
                    ? Value(ReturnCodes.SUCCESS, parameter.Value)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public CSHValue ReadParameters(string parameterList)
        {
            return Answer(() => Lookup(List(parameterList), parameter => parameter.Value));
        }

        // The values, followed by the names.
        public CSHValue ReadParameters2(string parameterList)
        {
            return Answer(() =>
            {
                string[] names = List(parameterList);
                CSHValue values = Lookup(names, parameter => parameter.Value);
                if (values.ArrayReturnValue != null)
                    values.ArrayReturnValue = values.ArrayReturnValue.Concat(names).ToArray();
                return values;
            });
        }

        // While changes are held, writes wait in the batch buffer and reads show the old values.
        public int WriteParameter(string parameterName, string newValue)
        {
            return Code(() =>
            {
                Parameter parameter;
                if (!parameters.TryGetValue(parameterName ?? string.Empty, out parameter))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                if (holding)
                    batch[parameterName] = newValue;
                else
                    parameter.Value = newValue;
                return ReturnCodes.SUCCESS;
            });
        }

        public int HoldChanges()
        {
            return Code(() =>
            {
                holding = true;
                return ReturnCodes.SUCCESS;
            });
        }

        public int SaveChanges()
        {
            return Code(() =>
            {
                foreach (KeyValuePair<string, string> change in batch)
                    parameters[change.Key].Value = change.Value;
                return CancelHeldChanges();
            });
        }

        public int CancelChanges()
        {
            return Code(CancelHeldChanges);
        }

        private ReturnCodes CancelHeldChanges()
        {
            batch.Clear();
            holding = false;
            return ReturnCodes.SUCCESS;
        }

        // The value arrives as if another node had sent it, past the batch buffer.
        public int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress)
        {
            return Code(() =>
            {
                ulong source, destination;
                Parameter parameter;
                if (!TryParseHex(sourceAddress, out source) || !TryParseHex(destinationAddress, out destination) || source > 0xFF || destination > 0xFF)
                    return ReturnCodes.ERR_INVALID_ADDRESS;
                if (!parameters.TryGetValue(parameterName ?? string.Empty, out parameter))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                parameter.Value = newValue;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue ReadAddress(string address, ulong length)
        {
            return Answer(() =>
            {
                ulong start;
                if (!TryParseHex(address, out start))
                    return Value(ReturnCodes.ERR_INVALID_ADDRESS);
                if (length == 0)
                    return Value(ReturnCodes.ERR_INVALID_PARAMETER);
                return Value(ReturnCodes.SUCCESS, ReadMemory(start, length));
            });
        }

        // Bytes never written read FF.
        private string ReadMemory(ulong start, ulong length)
        {
            string[] bytes = new string[length];
            for (ulong i = 0; i < length; i++)
            {
                byte value;
                bytes[i] = (memory.TryGetValue(start + i, out value) ? value : (byte)0xFF).ToString("X2");
            }
            return string.Join(" ", bytes);
        }

        // The new value is space-separated hex bytes, e.g. "01 02 0A".
        public int WriteAddress(string address, string newValue)
        {
            return Code(() =>
            {
                ulong start;
                if (!TryParseHex(address, out start))
                    return ReturnCodes.ERR_INVALID_ADDRESS;
                string[] words = (newValue ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                byte[] bytes = new byte[words.Length];
                for (int i = 0; i < words.Length; i++)
                {
                    if (!byte.TryParse(words[i], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                        return ReturnCodes.ERR_INCORRECT_INPUT_VALUE_FORMAT;
                }
                for (int i = 0; i < bytes.Length; i++)
                    memory[start + (ulong)i] = bytes[i];
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetAddressByParameterName(string parameterName)
        {
            return Answer(() =>
            {
                Parameter parameter;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter)
                    ? Value(ReturnCodes.SUCCESS, parameter.Address)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public CSHValue GetParameterUnits(string parameterNamesStr)
        {
            return Answer(() => Lookup(List(parameterNamesStr), parameter => parameter.Unit));
        }

        // Converts the number of an enum state, e.g. "2", into the state's name.
        public CSHValue ConvertEnumValue(string parameterName, string inputValue)
        {
            return Answer(() =>
            {
                Parameter parameter;
                string state;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter) && parameter.States.TryGetValue(inputValue ?? string.Empty, out state)
                    ? Value(ReturnCodes.SUCCESS, state)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public int RequestChangeLock()
        {
            return Code(() =>
            {
                changeLockOwner = Environment.UserName;
                return ReturnCodes.SUCCESS;
            });
        }

        public int ReleaseChangeLock()
        {
            return Code(() =>
            {
                if (changeLockOwner.Length == 0)
                    return ReturnCodes.ERR_INVALID_ACTION;
                changeLockOwner = string.Empty;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetChangeLockOwner()
        {
            return Answer(() => Value(ReturnCodes.SUCCESS, changeLockOwner));
        }

        public CSHValue GetSecurityStatus()
        {
            return Answer(() => Value(ReturnCodes.SUCCESS, securityStatus));
        }

        public int SetSecurityStatus(string status)
        {
            return Code(() =>
            {
                if (string.IsNullOrEmpty(status))
                    return ReturnCodes.ERR_NULL_INPUT;
                securityStatus = status;
                return ReturnCodes.SUCCESS;
            });
        }

        public int SetCSHConfig(string parameter, string value)
        {
            return Tool(() =>
            {
                if (string.IsNullOrEmpty(parameter))
                    return ReturnCodes.ERR_INVALID_CONFIG_ELEMENT;
                config[parameter] = value;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetErrorString(int errorCode)
        {
            return Enum.IsDefined(typeof(ReturnCodes), errorCode)
                ? Value(ReturnCodes.SUCCESS, ((ReturnCodes)errorCode).ToString())
                : Value(ReturnCodes.ERR_INVALID_PARAMETER);
        }

        // The ECM acknowledges every named operation and hands its input arguments back.
        public CSHValue SendOperation(string operation, string inputArguments)
        {
            return Answer(() => string.IsNullOrEmpty(operation)
                ? Value(ReturnCodes.ERR_INVALID_COMMAND)
                : new CSHValue { ReturnCode = (int)ReturnCodes.SUCCESS, ReturnValue = operation + ";ACK", ArrayReturnValue = List(inputArguments) });
        }

        public CSHValue GetActiveFaultCodes()
        {
            return Answer(() => FaultCodes(FaultType.Active));
        }

        public CSHValue GetInactiveFaultCodes()
        {
            return Answer(() => FaultCodes(FaultType.Inactive));
        }

        // Active, then inactive.
        public CSHValue GetAllFaultCodes()
        {
            return Answer(() => FaultCodes(FaultType.All));
        }

        private CSHValue FaultCodes(FaultType type)
        {
            IEnumerable<string> faults = type == FaultType.Active ? activeFaults
                : type == FaultType.Inactive ? inactiveFaults
                : activeFaults.Concat(inactiveFaults);
            return new CSHValue { ReturnCode = (int)ReturnCodes.SUCCESS, ArrayReturnValue = faults.ToArray() };
        }

        public int ClearActiveFaultCodes()
        {
            return Code(() => ClearFaults(FaultType.Active));
        }

        public int ClearInactiveFaultCodes()
        {
            return Code(() => ClearFaults(FaultType.Inactive));
        }

        public int ClearAllFaultCodes()
        {
            return Code(() => ClearFaults(FaultType.All));
        }

        // Takes a FaultType name, in any case.
        public int ClearFaultCodes(string faultType)
        {
            return Code(() =>
            {
                string name = Enum.GetNames(typeof(FaultType)).FirstOrDefault(type => type.Equals(faultType, StringComparison.OrdinalIgnoreCase));
                return name == null ? ReturnCodes.ERR_INVALID_PARAMETER : ClearFaults((FaultType)Enum.Parse(typeof(FaultType), name));
            });
        }

        private ReturnCodes ClearFaults(FaultType type)
        {
            if (type != FaultType.Inactive)
                activeFaults.Clear();
            if (type != FaultType.Active)
                inactiveFaults.Clear();
            return ReturnCodes.SUCCESS;
        }

        public int AddMonitorParameter(string parameter)
        {
            return Code(() =>
            {
                if (!parameters.ContainsKey(parameter ?? string.Empty))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                if (!monitored.Contains(parameter))
                    monitored.Add(parameter);
                return ReturnCodes.SUCCESS;
            });
        }

        public int RemoveMonitorParameter(string parameter)
        {
            return Code(() => monitored.Remove(parameter) ? ReturnCodes.SUCCESS : ReturnCodes.ERR_INVALID_PARAMETER);
        }

        public int RemoveAllMonitorParameters()
        {
            return Code(() =>
            {
                monitored.Clear();
                return ReturnCodes.SUCCESS;
            });
        }

        public int StartMonitor(string monitorMode, uint refreshRate, string outputFile)
        {
            return Code(() => StartMonitoring(refreshRate, outputFile, false));
        }

        // The output is given as "file;CSV;SAVEALWAYS".
        public int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile)
        {
            return Code(() =>
            {
                if (string.IsNullOrEmpty(DAQEventName))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                string file;
                return CsvOutput(outputFile, out file) ? StartMonitoring(refreshRate, file, false) : ReturnCodes.ERR_NOT_SUPPORTED;
            });
        }

        // As StartMonitor2, with a column of the active fault codes.
        public int StartMonitorWithFaultLogging(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile)
        {
            return Code(() =>
            {
                string file;
                return CsvOutput(outputFile, out file) ? StartMonitoring(refreshRate, file, true) : ReturnCodes.ERR_NOT_SUPPORTED;
            });
        }

        private static bool CsvOutput(string output, out string file)
        {
            string[] fields = (output ?? string.Empty).Split(';');
            file = fields[0].Trim();
            return fields.Length > 1 && fields[1].Trim().Equals("CSV", StringComparison.OrdinalIgnoreCase);
        }

        // "Null" logs to no file; a file needs SynchronizedValues=1.
        private ReturnCodes StartMonitoring(uint refreshRate, string outputFile, bool withFaults)
        {
            if (monitored.Count == 0)
                return ReturnCodes.PARAMETER_LIST_IS_EMPTY;
            if (refreshRate == 0)
                return ReturnCodes.ERR_INVALID_PARAMETER;
            if (monitoring)
                return ReturnCodes.ERR_MONITORING_SESSION_NOT_AVAILABLE;
            if (!string.Equals(outputFile, "Null", StringComparison.OrdinalIgnoreCase))
            {
                string synchronized;
                if (!config.TryGetValue("SynchronizedValues", out synchronized) || synchronized != "1")
                    return ReturnCodes.ERR_INVALID_CONFIG_VALUE;
                monitorLog = StartLog(outputFile, monitored.ToArray(), TimeSpan.FromSeconds(1.0 / refreshRate), withFaults);
                if (monitorLog == null)
                    return ReturnCodes.ERR_CREATING_MONITOR_FILE;
            }
            monitoring = true;
            return ReturnCodes.SUCCESS;
        }

        public int StopMonitor()
        {
            return Code(() =>
            {
                if (!monitoring)
                    return ReturnCodes.ERR_INVALID_ACTION;
                monitorLog?.Dispose();
                monitorLog = null;
                monitoring = false;
                return ReturnCodes.SUCCESS;
            });
        }

        public int StartBroadcast()
        {
            return Code(() =>
            {
                broadcasting = true;
                return ReturnCodes.SUCCESS;
            });
        }

        public int StopBroadcast()
        {
            return Code(() =>
            {
                broadcasting = false;
                return ReturnCodes.SUCCESS;
            });
        }

        public int AddBroadcastParameters(uint sourceAddress, string parameterList)
        {
            return Code(() =>
            {
                string[] names = List(parameterList);
                if (names.Length == 0)
                    return ReturnCodes.PARAMETER_LIST_IS_EMPTY;
                if (!names.All(parameters.ContainsKey))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                broadcast.AddRange(names.Except(broadcast).Distinct());
                return ReturnCodes.SUCCESS;
            });
        }

        public int RemoveBroadcastParameters(uint sourceAddress, string parameterList)
        {
            return Code(() =>
            {
                string[] names = List(parameterList);
                if (!names.All(broadcast.Contains))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                broadcast.RemoveAll(names.Contains);
                return ReturnCodes.SUCCESS;
            });
        }

        // The refresh rate is in milliseconds.
        public int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile)
        {
            return Code(() =>
            {
                if (!broadcasting)
                    return ReturnCodes.ERR_INVALID_CONNECTION_FOR_BROADCAST_MONITORING;
                if (broadcast.Count == 0)
                    return ReturnCodes.PARAMETER_LIST_IS_EMPTY;
                if (refreshRate <= 0)
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                broadcastLog?.Dispose();
                broadcastLog = StartLog(outputFile, broadcast.ToArray(), TimeSpan.FromMilliseconds(refreshRate), false);
                return broadcastLog == null ? ReturnCodes.ERR_CREATING_MONITOR_FILE : ReturnCodes.SUCCESS;
            });
        }

        public int StopLoggingPublicBroadcast()
        {
            return Code(() =>
            {
                if (broadcastLog == null)
                    return ReturnCodes.ERR_INVALID_ACTION;
                broadcastLog.Dispose();
                broadcastLog = null;
                return ReturnCodes.SUCCESS;
            });
        }

        // The one row writer of the monitor and broadcast logs: a header of Time and the names,
        // then a row of the current values at once and one each period.
        private Sampler StartLog(string outputFile, string[] names, TimeSpan period, bool withFaults)
        {
            StreamWriter writer = Create(outputFile);
            if (writer == null)
                return null;
            string[] faultColumn = withFaults ? new[] { "ActiveFaults" } : new string[0];
            writer.WriteLine(string.Join(",", new[] { "Time" }.Concat(names).Concat(faultColumn)));
            Stopwatch clock = Stopwatch.StartNew();
            return new Sampler(ecm, period, () =>
            {
                string time = clock.Elapsed.TotalSeconds.ToString("0.000", CultureInfo.InvariantCulture);
                IEnumerable<string> faults = withFaults ? new[] { string.Join(" ", activeFaults) } : new string[0];
                writer.WriteLine(string.Join(",", new[] { time }.Concat(names.Select(name => parameters[name].Value)).Concat(faults)));
            }, writer);
        }

        // Calls sample at once and then each period, under the ECM's lock, until disposed.
        private sealed class Sampler : IDisposable
        {
            private readonly object gate;
            private readonly Action sample;
            private readonly IDisposable output;
            private readonly Timer timer;
            private bool stopped;

            public Sampler(object gate, TimeSpan period, Action sample, IDisposable output = null)
            {
                this.gate = gate;
                this.sample = sample;
                this.output = output;
                Sample();
                timer = new Timer(state => Sample(), null, period, period);
            }

            private void Sample()
            {
                lock (gate)
                {
                    if (!stopped)
                        sample();
                }
            }

            public void Dispose()
            {
                lock (gate)
                {
                    stopped = true;
                    timer.Dispose();
                    output?.Dispose();
                }
            }
        }

        // Records a sample of the monitored values at once and each multiplier x 100 ms.
        public int IDLStartRecording(string triggerMode, string stopMode, uint multiplier)
        {
            return Code(() =>
            {
                if (!Modes(typeof(IDLTriggerModes)).Contains(triggerMode) || !Modes(typeof(IDLStopModes)).Contains(stopMode) || multiplier == 0)
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                if (monitored.Count == 0)
                    return ReturnCodes.PARAMETER_LIST_IS_EMPTY;
                if (recording != null)
                    return ReturnCodes.IDL_ALREADY_RUNNING;
                string[] names = monitored.ToArray();
                samples.Clear();
                recording = new Sampler(ecm, TimeSpan.FromMilliseconds(100.0 * multiplier),
                    () => samples.Add(names.Select(name => name + " " + parameters[name].Value).ToArray()));
                return ReturnCodes.SUCCESS;
            });
        }

        private static IEnumerable<string> Modes(Type modes)
        {
            return modes.GetFields().Select(field => (string)field.GetValue(null));
        }

        public int IDLStopRecording()
        {
            return Code(() =>
            {
                if (recording == null)
                    return ReturnCodes.ERR_INVALID_ACTION;
                recording.Dispose();
                recording = null;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue IDLGetNumberOfSamplesInModule()
        {
            return Answer(() => Value(ReturnCodes.SUCCESS, samples.Count.ToString()));
        }

        public CSHValue IDLGetDataFromModule()
        {
            return Answer(() => recording != null
                ? Value(ReturnCodes.IDL_DATA_NOT_READY)
                : Value(ReturnCodes.SUCCESS, samples.Count.ToString()));
        }

        public CSHValue IDLGetDataSample(uint sampleNumber)
        {
            return Answer(() => sampleNumber < samples.Count
                ? new CSHValue { ReturnCode = (int)ReturnCodes.SUCCESS, ArrayReturnValue = samples[(int)sampleNumber] }
                : Value(ReturnCodes.ERR_INDEX_OUT_OF_RANGE));
        }

        // Answers the first index and the number of samples from it to the end index.
        public CSHValue IDLGetDataFromModuleByIndex(uint startIndex, uint endIndex)
        {
            return Answer(() =>
            {
                if (startIndex >= samples.Count)
                    return Value(ReturnCodes.ERR_INDEX_OUT_OF_RANGE);
                long count = Math.Max(0, Math.Min(endIndex, samples.Count - 1) - (long)startIndex + 1);
                return new CSHValue { ReturnCode = (int)ReturnCodes.SUCCESS, ArrayReturnValue = new[] { startIndex.ToString(), count.ToString() } };
            });
        }

        public int EnableTraceLog(string logFileName)
        {
            return Tool(() =>
            {
                StreamWriter log = Create(logFileName, true);
                if (log == null)
                    return ReturnCodes.ERR_FAILED_TO_ENABLE_TRACELOG;
                trace?.Dispose();
                trace = log;
                return ReturnCodes.SUCCESS;
            });
        }

        public int DisableTraceLog()
        {
            return Tool(() =>
            {
                if (trace == null)
                    return ReturnCodes.ERR_FAILED_TO_DISABLE_TRACELOG;
                trace.Dispose();
                trace = null;
                return ReturnCodes.SUCCESS;
            });
        }

        public void SetDatalinkChannelId(ushort channelId)
        {
            Tool(() =>
            {
                this.channelId = channelId;
                return ReturnCodes.SUCCESS;
            });
        }

        // Sends one datagram of the monitored parameters, "name=value;" each, and keeps the socket.
        public int EnableStreaming(ushort portID, string ipAddress)
        {
            return Code(() =>
            {
                IPAddress address;
                if (!IPAddress.TryParse(ipAddress ?? string.Empty, out address))
                    return ReturnCodes.ERR_INVALID_SOCKET;
                stream?.Close();
                stream = new UdpClient(address.AddressFamily);
                byte[] datagram = Encoding.ASCII.GetBytes(string.Concat(monitored.Select(name => name + "=" + parameters[name].Value + ";")));
                try
                {
                    stream.Send(datagram, datagram.Length, new IPEndPoint(address, portID));
                }
                catch (SocketException)
                {
                    return ReturnCodes.ERR_SOCKET_ERROR_FAILED_TO_SEND;
                }
                return ReturnCodes.SUCCESS;
            });
        }

        public int DisableStreaming()
        {
            return Tool(() =>
            {
                if (stream == null)
                    return ReturnCodes.ERR_SOCK_NOT_INITIALIZED;
                stream.Close();
                stream = null;
                return ReturnCodes.SUCCESS;
            });
        }

        // One line a range, "address: bytes"; with no ranges given, each run of bytes written so far.
        public int CalibrationUpload(string uploadCalFileName, string startAddresses, string lengths)
        {
            return Code(() =>
            {
                string[] starts = List(startAddresses), sizes = List(lengths);
                if (starts.Length != sizes.Length)
                    return ReturnCodes.ERR_INVALID_INPUT_ARGUMENTS;
                List<ulong[]> ranges = new List<ulong[]>();
                for (int i = 0; i < starts.Length; i++)
                {
                    ulong start, length;
                    if (!TryParseHex(starts[i], out start) || !ulong.TryParse(sizes[i], out length) || length == 0)
                        return ReturnCodes.ERR_INVALID_INPUT_ARGUMENTS;
                    ranges.Add(new[] { start, length });
                }
                if (starts.Length == 0)
                {
                    foreach (ulong address in memory.Keys.OrderBy(address => address))
                    {
                        ulong[] last = ranges.LastOrDefault();
                        if (last != null && last[0] + last[1] == address)
                            last[1]++;
                        else
                            ranges.Add(new[] { address, 1UL });
                    }
                }
                using (StreamWriter file = Create(uploadCalFileName))
                {
                    if (file == null)
                        return ReturnCodes.CAL_UPLOAD_FAILED;
                    foreach (ulong[] range in ranges)
                        file.WriteLine("0x" + range[0].ToString("X") + ": " + ReadMemory(range[0], range[1]));
                }
                uploaded = true;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetCalibrationUploadProgress()
        {
            lock (ecm)
            {
                return uploaded ? Value(ReturnCodes.SUCCESS, "100") : Value(ReturnCodes.CAL_UPLOAD_HAS_NOT_STARTED, "0");
            }
        }

        // The parameters as name=value lines.
        public int SaveCalibration(string calibrationFileName)
        {
            return Code(() =>
            {
                if (string.IsNullOrEmpty(calibrationFileName))
                    return ReturnCodes.ERR_NULL_INPUT;
                using (StreamWriter file = Create(calibrationFileName))
                {
                    if (file == null)
                        return ReturnCodes.ERR_INVALID_CAL_FILE;
                    foreach (KeyValuePair<string, Parameter> parameter in parameters)
                        file.WriteLine(parameter.Key + "=" + parameter.Value.Value);
                }
                return ReturnCodes.SUCCESS;
            });
        }

        // No reflash can start without a licence.
        public CSHValue GetCalibrationTransferProgress()
        {
            return Value(ReturnCodes.REFLASH_HAS_NOT_STARTED, "0");
        }

        // Every call that reaches the ECM comes through here, one at a time; once the ECM is
        // detached it answers ERR_NOT_CONNECTED. An enabled trace log gets a line for each call.
        private CSHValue Answer(Func<CSHValue> call, [CallerMemberName] string operation = null)
        {
            lock (ecm)
            {
                if (!connected)
                    return Value(ReturnCodes.ERR_NOT_CONNECTED);
                if (trace != null)
                    trace.WriteLine(operation + " datalinkChannelId=" + channelId);
                return call();
            }
        }

        private int Code(Func<ReturnCodes> call, [CallerMemberName] string operation = null)
        {
            return Answer(() => Value(call()), operation).ReturnCode;
        }

        // A call that the tool answers without the ECM.
        private int Tool(Func<ReturnCodes> call)
        {
            lock (ecm)
            {
                return (int)call();
            }
        }

        // A file for a log or a calibration; null where it can't be made.
        private static StreamWriter Create(string file, bool append = false)
        {
            try
            {
                return new StreamWriter(file, append) { AutoFlush = true };
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return null;
            }
        }

        // One answer a name, in order; an unknown name leaves its entry empty.
        private CSHValue Lookup(string[] names, Func<Parameter, string> field)
        {
            if (names.Length == 0)
                return Value(ReturnCodes.PARAMETER_LIST_IS_EMPTY);
            ReturnCodes code = ReturnCodes.SUCCESS;
            string[] answers = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                Parameter parameter;
                if (parameters.TryGetValue(names[i], out parameter))
                    answers[i] = field(parameter);
                else
                {
                    answers[i] = string.Empty;
                    code = ReturnCodes.ERR_INVALID_PARAMETER;
                }
            }
            return new CSHValue { ReturnCode = (int)code, ArrayReturnValue = answers };
        }

        private static CSHValue Value(ReturnCodes code, string returnValue = null)
        {
            return new CSHValue { ReturnCode = (int)code, ReturnValue = returnValue };
        }

        // A comma-separated list, spaces allowed around its entries.
        private static string[] List(string commaSeparated)
        {
            return (commaSeparated ?? string.Empty).Split(',').Select(entry => entry.Trim()).Where(entry => entry.Length > 0).ToArray();
        }

        // Hex, with or without 0x.
        private static bool TryParseHex(string text, out ulong value)
        {
            text = (text ?? string.Empty).Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(2);
            return ulong.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
        }
    }
}
