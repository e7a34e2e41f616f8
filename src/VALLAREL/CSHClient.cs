/*
 * Exposes a COM-creatable object that forwards scripting calls to a local WCF service and reports
 * results as integer codes. Construction happens in a fixed order: it starts the executable whose
 * path is stored in the registry, passing the argument "CSH". It then waits for a named event that
 * the started service signals, creates the channel, and stores in _CSHInitialization whether the
 * service is reachable and licensed. The connection-opening and reflash methods return that stored
 * code without calling the service unless it is SUCCESS; the remaining methods call the service
 * without checking it. Results that arrive as a CSHValue are unpacked into out parameters, and its
 * ReturnCode is returned.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using VALLAREL.CSHService;
using System.Threading;
using Microsoft.Win32;

namespace VALLAREL
{
    /// <summary>
    /// COM clients create this class through its ProgId or Guid. Because ClassInterfaceType.None
    /// generates no class interface, they reach its members only through the interfaces it
    /// implements, such as ICSH.
    /// </summary>
    [ComVisible(true)]
    [Guid("C4330595-D4D1-4509-8602-24E1AEF076CB")]
    [ProgId("Torlalor.VALLAREL")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CSHClient : ICSH
    {
        /// <summary>
        /// Name of the system-wide event opened by checkServiceWaitSignal. The event is only
        /// opened, never created here, so another process must create it under exactly this name.
        /// </summary>
        private const string ewhCSHServiceName = "EWH_CSHService";
        /// <summary>
        /// Reopened on each pass of the wait loop and disposed within that same pass; it holds
        /// nothing after construction.
        /// </summary>
        private EventWaitHandle ewhCSHService = null;

        /// <summary>
        /// Single channel created in the constructor and used by every call. It stays null if
        /// LaunchCalterm or the wait throws before the channel is created.
        /// </summary>
        private ICSHService _serviceClient = null;
        /// <summary>
        /// Limit for the post-incremented counter in checkServiceWaitSignal. The loop test runs
        /// with n = 0, 1, 2 and 3, which allows four passes in all.
        /// </summary>
        private const int _checkThreeTimes = 3;
        /// <summary>
        /// Set once by the constructor. Gated methods compare it with SUCCESS and otherwise return
        /// its numeric value to the caller.
        /// </summary>
        private ErrorCodes _CSHInitialization;

        /// <summary>
        /// Set by checkServiceWaitSignal when the service event was received. When false, the
        /// constructor skips the IsServiceAvailable call and goes straight to the license check.
        /// </summary>
        private bool serviceLicenseCheck = true;


        /// <summary>
        /// Codes returned to COM callers as plain ints. SUCCESS is 0; the other values are returned
        /// unchanged by gated methods whenever construction did not succeed.
        /// </summary>
        private enum ErrorCodes
        {
            SUCCESS = 0,
            ERROR_NO_VALID_LICENSE = 6922265,
            ERROR_GENERAL_ERROR = 6922258,
            SERVICE_NOT_AVAILABLE = 69223194
        }

        /// <summary>
        /// Any exception from launching, waiting, creating the channel or querying it lands in the
        /// catch and becomes ERROR_GENERAL_ERROR. Construction therefore completes, and callers
        /// learn about the failure from the codes returned later.
        /// </summary>
        public CSHClient()
        {
            try
            {
                
                LaunchCalterm();

                // Waiting comes before the channel is created, so the availability and license
                // queries below run after the service has had a chance to signal.
                checkServiceWaitSignal();

                _serviceClient = ChannelManager.CreateServiceClient<ICSHServiceChannel>();
                // Short-circuit order matters. If the event was never seen, serviceLicenseCheck is
                // false and IsVALLARELLicensed alone decides between SUCCESS and
                // ERROR_NO_VALID_LICENSE. If it was seen, an unavailable service wins over the
                // license result.
                if (serviceLicenseCheck && (!_serviceClient.IsServiceAvailable()))
                {
                    _CSHInitialization = ErrorCodes.SERVICE_NOT_AVAILABLE;
                }
                else if (!_serviceClient.IsVALLARELLicensed())
                {
                    _CSHInitialization = ErrorCodes.ERROR_NO_VALID_LICENSE;
                }
                else
                {
                    
                    _CSHInitialization = ErrorCodes.SUCCESS;
                }
            }
            catch(System.Exception ex)
            {
                // Only the trace keeps the exception detail; COM callers see just the general
                // error code.
                Trace.WriteLine("Exception" + ex);
                _CSHInitialization = ErrorCodes.ERROR_GENERAL_ERROR;
            }
        }

        /// <summary>
        /// Starts the registered executable with the argument "CSH", no window and no shell, and
        /// does not wait for it. Any failure is traced and rethrown so the constructor records
        /// ERROR_GENERAL_ERROR.
        /// </summary>
        private void LaunchCalterm()
        {
            try
            {
                string path = getCaltermInstallationPath();
                // A registry failure yields an empty path, for which File.Exists is false. A
                // missing key, a missing value and a missing file all therefore end in the
                // exception below.
                if (File.Exists(path))
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process
                    {
                        StartInfo =
                        {
                            FileName = path,
                            Arguments = "CSH",
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        }
                    };
                    process.Start();
                    // Disposing releases only this process's handle to the child; the started
                    // process keeps running.
                    process.Dispose();
                }
                else
                {
                    throw new System.Exception("Calterm not found in Installation Path");
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Exception" + ex);
                throw ex;
            }
        }


        /// <summary>
        /// Makes up to four passes, each ending with a one-second sleep. On a pass where the event
        /// exists, WaitOne has no timeout and blocks until the event is signaled. It then sets
        /// serviceLicenseCheck to true, and the loop ends after that pass's sleep. If the event
        /// never appears, it returns after about four seconds with serviceLicenseCheck false and
        /// does not throw.
        /// </summary>
        private void checkServiceWaitSignal()
        {
            try
            {
                // Reset first, so an exception or four empty passes leave the flag false for the
                // constructor.
                serviceLicenseCheck = false;
                int n = 0;
                do
                {


                    Trace.WriteLine("Wait for CSHService Signal");
                    // Returns false while no event of this name exists yet, for example before the
                    // launched process has created it.
                    if (EventWaitHandle.TryOpenExisting(ewhCSHServiceName, out ewhCSHService))
                    {

                        Trace.WriteLine("CSHService WaitOne :" + n);
                        // Without a timeout this call can block construction indefinitely if the
                        // event exists but is never signaled.
                        if (ewhCSHService.WaitOne())
                        {
                            Trace.WriteLine("CSHService Signal Received :" + n);
                            serviceLicenseCheck = true;
                        }
                        ewhCSHService.Dispose();
                    }
                    else
                    {
                        serviceLicenseCheck = false;
                    }

                    // The sleep also runs on the successful pass, so even an immediate signal
                    // costs one second.
                    Thread.Sleep(1000);

                    // The break comes before the loop test, so a received signal ends the loop
                    // regardless of n.
                    if (serviceLicenseCheck == true)
                        break;
                } while (n++ < _checkThreeTimes);
            }
            catch (Exception ex)
            {
                // Any failure while waiting becomes a generic exception that carries it as its
                // cause, which the constructor turns into ERROR_GENERAL_ERROR.
                serviceLicenseCheck = false;
                throw new System.Exception("Could not run Calterm or failed to start service.", ex);
            }
        }

        /// <summary>
        /// Reads the ExecutablePath value under the WOW6432Node key of HKEY_LOCAL_MACHINE. It
        /// returns an empty string if the key is absent, if access fails, or if the value is
        /// missing (GetValue returns null and ToString throws, which the catch absorbs).
        /// </summary>
        private string getCaltermInstallationPath()
        {
            string installationPath = string.Empty;

            try
            {
                using ( RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"Software\WOW6432Node\Torlalor\Calterm") )
                {
                    if (rkey != null)
                        installationPath = rkey.GetValue("ExecutablePath").ToString();
                }
            }
            catch (Exception)
            {
                installationPath = string.Empty;
            }

            return installationPath;
        }

        /// <summary>
        /// Any exception from the channel is swallowed and reported as false.
        /// </summary>
        private bool isServiceAvailable()
        {
            bool result = false;

            try
            {
                result = _serviceClient.IsServiceAvailable();
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Always returns SUCCESS; the test result reaches the caller only through message,
        /// including any exception text. It does not consult _CSHInitialization, so it probes the
        /// service even after a failed license check.
        /// </summary>
        public int TestCSHInterface(out string message)
        {
            message = string.Empty;
            try
            {
                if (_serviceClient.IsServiceAvailable() == true)
                {
                    Trace.WriteLine(" Service Availaible");
                    message = "Tested OK.  Service available.";
                }
                else
                {
                    Trace.WriteLine(" Service Not Availaible");
                    message = "Tested Failed.  Service not available.";
                }
            }
            catch (Exception ex)
            {
                message = "Error: " + ex.Message;
                Trace.WriteLine("TestCSHInterface " + message);
            }
            return (int)ErrorCodes.SUCCESS;
        }

        /// <summary>
        /// Gated: the service is called only when construction succeeded; otherwise the stored
        /// code, such as ERROR_NO_VALID_LICENSE, is returned unchanged.
        /// </summary>
        public int OpenConnection(string datalinkDriver, UInt16 datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                Trace.WriteLine(" Open Connection Call from CSH");
                result = _serviceClient.OpenConnection(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        /// <summary>
        /// Not gated by _CSHInitialization; the service's code is returned as is.
        /// </summary>
        public int CloseConnection()
        {
            return _serviceClient.CloseConnection();
        }

        /// <summary>
        /// Array results are joined with single spaces, so ["12.5", "On"] becomes "12.5 On".
        /// ReturnCode is returned whatever the array holds.
        /// </summary>
        public int ReadParameters(string parameters, out string parameterValues)
        {
            parameterValues = string.Empty;
            CSHValue value = _serviceClient.ReadParameters(parameters);
            // A null or empty array leaves the output as an empty string rather than null.
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                parameterValues = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }

        public int WriteParameter(string parameterName, string newValue)
        {
            return _serviceClient.WriteParameter(parameterName, newValue);
        }

        /// <summary>
        /// A null or empty ReturnValue leaves displayValue empty; the code still comes from the
        /// service.
        /// </summary>
        public int ReadAddress(string address, UInt64 length, out string displayValue)
        {
            displayValue = string.Empty;
            CSHValue value = _serviceClient.ReadAddress(address, length);
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                displayValue = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int WriteAddress(string address, string newValue)
        {
            return _serviceClient.WriteAddress(address, newValue);
        }

        /// <summary>
        /// Same gate as OpenConnection; the datalink id is passed as a full UInt32.
        /// </summary>
        public int Reflash(string calibrationFile, string algorithm, string datalinkDriver, UInt32 datalinkId, string deviceAddress)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {   
                result = _serviceClient.Reflash(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
            
        }

        /// <summary>
        /// Same gate as Reflash. The service decides how the asynchronous transfer proceeds;
        /// GetCalibrationTransferProgress reads its percentage.
        /// </summary>
        public int ReflashAsynchronously(string calibrationFile, string algorithm, string datalinkDriver, UInt32 datalinkId, string deviceAddress)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                result = _serviceClient.ReflashAsynchronously(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        /// <summary>
        /// Same gate as Reflash, with the save-and-restore flag forwarded to the service.
        /// </summary>
        public int ReflashSnR  (    string calibrationFile, 
                                    string algorithm, 
                                    string datalinkDriver, 
                                    UInt32 datalinkId, 
                                    string deviceAddress,
                                    bool enableSaveAndRestore
                                    )
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                result = _serviceClient.ReflashSnR(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, enableSaveAndRestore);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        /// <summary>
        /// Same gate as Reflash. The optional trace and config file names default to null and are
        /// forwarded as null.
        /// </summary>
        public int ReflashSnrAllOptions(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string traceFileName = null, string configFile = null)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                result = _serviceClient.ReflashSnrAllOptions(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, SaveAndRestore, ECMSaveAndRestore, ApplicationSpecificSaveAndRestore, traceFileName, configFile);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        /// <summary>
        /// The change-lock calls are not gated; each returns the service's code directly.
        /// </summary>
        public int RequestChangeLock()
        {
            return _serviceClient.RequestChangeLock();
        }

        public int ReleaseChangeLock()
        {
            return _serviceClient.ReleaseChangeLock();
        }

        /// <summary>
        /// The owner stays an empty string when the service returns no text.
        /// </summary>
        public int GetChangeLockOwner(out string owner)
        {
            owner = string.Empty;
            CSHValue value = _serviceClient.GetChangeLockOwner();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                owner = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int SaveChanges()
        {
            return _serviceClient.SaveChanges();
        }

        public int CancelChanges()
        {
            return _serviceClient.CancelChanges();
        }

        public int HoldChanges()
        {
            return _serviceClient.HoldChanges();
        }

        public int GetAddressByParameterName(string parameterName, out string address)
        {
            address = string.Empty;
            CSHValue value = _serviceClient.GetAddressByParameterName(parameterName);
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                address = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        /// <summary>
        /// Unlike the other array readers, the output starts as null. A non-null but empty array
        /// joins to an empty string, so a null result means the service sent no array at all.
        /// </summary>
        public int GetParameterUnits(string parameterNames, out string parameterUnits)
        {
            parameterUnits = null;
            CSHValue value = _serviceClient.GetParameterUnits(parameterNames);
            if (value != null && value.ArrayReturnValue != null)
                parameterUnits = string.Join(" ", value.ArrayReturnValue);

            return value.ReturnCode;
        }

        public int StartBroadcast()
        {
            return _serviceClient.StartBroadcast();
        }

        public int StopBroadcast()
        {
            return _serviceClient.StopBroadcast();
        }

        public int AddMonitorParameter(string parameter)
        {
            return _serviceClient.AddMonitorParameter(parameter);
        }

        public int RemoveMonitorParameter(string parameter)
        {
            return _serviceClient.RemoveMonitorParameter(parameter);
        }

        public int RemoveAllMonitorParameters()
        {
            return _serviceClient.RemoveAllMonitorParameters();
        }

        public int StartMonitor(string monitorMode, UInt32 refreshRate, string outputFile)
        {
            return _serviceClient.StartMonitor(monitorMode, refreshRate, outputFile);
        }

        public int StopMonitor()
        {
            return _serviceClient.StopMonitor();
        }

        /// <summary>
        /// Fault lists are returned as one space-separated string, for example ["P0100", "P0200"]
        /// becomes "P0100 P0200".
        /// </summary>
        public int GetActiveFaultCodes(out string activeFaults)
        {
            activeFaults = string.Empty;
            CSHValue value = _serviceClient.GetActiveFaultCodes();
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                activeFaults = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }

        public int GetInactiveFaultCodes(out string inactiveFaults)
        {
            inactiveFaults = string.Empty;
            CSHValue value = _serviceClient.GetInactiveFaultCodes();
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                inactiveFaults = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }

        public int ClearActiveFaultCodes()
        {
            return _serviceClient.ClearActiveFaultCodes();
        }

        public int ClearInactiveFaultCodes()
        {
            return _serviceClient.ClearInactiveFaultCodes();
        }

        public int ClearAllFaultCodes()
        {
            return _serviceClient.ClearAllFaultCodes();
        }

        /// <summary>
        /// Both outputs come from one result: the array gives outputArguments and the single value
        /// gives deviceResponse, each left empty when absent.
        /// </summary>
        public int SendOperation(string operation, string inputArguments, out string outputArguments, out string deviceResponse)
        {
            CSHValue value;
            deviceResponse = string.Empty;
            outputArguments = string.Empty;
            value = _serviceClient.SendOperation(operation, inputArguments);
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                outputArguments = String.Join(" ", value.ArrayReturnValue);
            }
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                deviceResponse = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int GetAllFaultCodes(out string allFaults)
        {
            allFaults = string.Empty;
            CSHValue value = _serviceClient.GetAllFaultCodes();
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                allFaults = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }

        public int DeviceConnected()
        {
            return _serviceClient.DeviceConnected();
        }

        public int IDLStartRecording(string triggerMode, string stopMode, UInt32 multiplier)
        {
            return _serviceClient.IDLStartRecording(triggerMode, stopMode, multiplier);
        }

        public int IDLStopRecording()
        {
            return _serviceClient.IDLStopRecording();
        }

        /// <summary>
        /// Parses the sample count from text. "250" gives 250, while text that is empty,
        /// non-numeric or out of UInt32 range leaves 0, because TryParse writes 0 on failure.
        /// </summary>
        public int IDLGetDataFromModule(out UInt32 numberOfSamples)
        {
            numberOfSamples = 0;
            CSHValue value = _serviceClient.IDLGetDataFromModule();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                UInt32.TryParse(value.ReturnValue, out numberOfSamples);
            }
            return value.ReturnCode;
        }

        public int IDLGetDataSample(UInt32 sampleNumber, out string collectorSample)
        {
            collectorSample = string.Empty;
            CSHValue value = _serviceClient.IDLGetDataSample(sampleNumber);
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                collectorSample = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }

        public int IDLGetNumberOfSamplesInModule(out UInt32 numberOfSamples)
        {
            numberOfSamples = 0;
            CSHValue value = _serviceClient.IDLGetNumberOfSamplesInModule();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                UInt32.TryParse(value.ReturnValue, out numberOfSamples);
            }
            return value.ReturnCode;
        }

        /// <summary>
        /// Needs at least two array elements: ["40", "25"] gives a first index of 40 and a count of
        /// 25. A one-element array leaves both at 0.
        /// </summary>
        public int IDLGetDataFromModuleByIndex(UInt32 startIndex, UInt32 endIndex, out UInt32 indexOfFirstSample, out UInt32 numberOfSamples)
        {
            indexOfFirstSample = 0;
            numberOfSamples = 0;
            CSHValue value = _serviceClient.IDLGetDataFromModuleByIndex(startIndex, endIndex);
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 1)
            {
                UInt32.TryParse(value.ArrayReturnValue[0], out indexOfFirstSample);
                UInt32.TryParse(value.ArrayReturnValue[1], out numberOfSamples);
            }
            return value.ReturnCode;
        }

        public int ConvertEnumValue(string parameterName, string inputValue, out string outputValue)
        {
            outputValue = string.Empty;
            CSHValue value = _serviceClient.ConvertEnumValue(parameterName, inputValue);
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                outputValue = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress)
        {
            return _serviceClient.SpoofParameter(parameterName, newValue, sourceAddress, destinationAddress);
        }

        public int EnableTraceLog(string logFileName)
        {
            return _serviceClient.EnableTraceLog(logFileName);
        }

        public int DisableTraceLog()
        {
            return _serviceClient.DisableTraceLog();
        }

        /// <summary>
        /// Gated like OpenConnection, so offline work also requires a successful construction.
        /// </summary>
        public int OpenOfflineConnection(string calibrationFile, string metadataFile)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                result = _serviceClient.OpenOfflineConnection(calibrationFile, metadataFile);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        public int SaveCalibration(string calibrationFileName)
        {
            return _serviceClient.SaveCalibration(calibrationFileName);
        }

        public int StartMonitorWithFaultLogging(string monitorMode, UInt32 refreshRate, UInt32 faultLogRate, string outputFile)
        {
            return _serviceClient.StartMonitorWithFaultLogging(monitorMode, refreshRate, faultLogRate, outputFile);
        }

        public int SetCSHConfig(string parameter, string value)
        {
            return _serviceClient.SetCSHConfig(parameter, value);
        }

        /// <summary>
        /// Returns nothing, so a failure on the service side can surface only as an exception from
        /// the channel.
        /// </summary>
        public void CleanUpCSHClient()
        {
            _serviceClient.CleanUpCSHClient();
        }

        /// <summary>
        /// The text comes from the service. A code produced by this class, such as
        /// ERROR_GENERAL_ERROR, is still looked up through the channel.
        /// </summary>
        public int GetErrorString(int errorCode, out string errorString)
        {
            errorString = string.Empty;
            CSHValue value = _serviceClient.GetErrorString(errorCode);
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                errorString = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        /// <summary>
        /// "75" gives 75; a missing or unparsable value leaves the percentage at 0.
        /// </summary>
        public int GetCalibrationTransferProgress(out UInt32 reflashStatusPercentage)
        {
            reflashStatusPercentage = 0;
            CSHValue value = _serviceClient.GetCalibrationTransferProgress();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                UInt32.TryParse(value.ReturnValue, out reflashStatusPercentage);
            }
            return value.ReturnCode;
        }

        public int EnableStreaming(UInt16 portID, string ipAddress)
        {
            return _serviceClient.EnableStreaming(portID, ipAddress);
        }

        public int DisableStreaming()
        {
            return _serviceClient.DisableStreaming();
        }

        public void SetDatalinkChannelId(UInt16 channelId)
        {
            _serviceClient.SetDatalinkChannelId(channelId);
        }

        public int ReadParameter(string parameterName, out string displayValue)
        {
            displayValue = string.Empty;
            CSHValue value = _serviceClient.ReadParameter(parameterName);
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                displayValue = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        /// <summary>
        /// The id is narrowed to UInt16, which keeps only the low 16 bits in the default unchecked
        /// context: 70000 becomes 4464.
        /// </summary>
        public int PingDevice(string datalinkDriver, UInt32 datalinkId, string deviceAddress, string toolAddress)
        {
            return _serviceClient.PingDevice(datalinkDriver, (UInt16)datalinkId, deviceAddress, toolAddress);
        }

        /// <summary>
        /// Omitted start addresses and lengths are sent as empty strings, not null.
        /// </summary>
        public int CalibrationUpload(string uploadCalFileName, string startAddresses = "", string lengths = "")
        {
            return _serviceClient.CalibrationUpload(uploadCalFileName, startAddresses, lengths);
        }

        public int GetCalibrationUploadProgress(out string uploadStatus)
        {
            uploadStatus = string.Empty;
            CSHValue value = _serviceClient.GetCalibrationUploadProgress();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                uploadStatus = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int GetSecurityStatus(out string securityStatus)
        {
            securityStatus = string.Empty;
            CSHValue value = _serviceClient.GetSecurityStatus();
            if (!string.IsNullOrEmpty(value.ReturnValue))
            {
                securityStatus = value.ReturnValue;
            }
            return value.ReturnCode;
        }

        public int SetSecurityStatus(string status)
        {
            return _serviceClient.SetSecurityStatus(status);
        }

        /// <summary>
        /// Gated like OpenConnection, and it adds baud rate and CAN identifiers.
        /// </summary>
        public int OpenConnection2(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID)
        {
            int result = 0;
            if (_CSHInitialization == ErrorCodes.SUCCESS)
            {
                Trace.WriteLine(" Open Connection Call from CSH");
                result = _serviceClient.OpenConnection2(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress, baudRate, ecmCanID, toolCanID);
            }
            else
            {
                result = (int)_CSHInitialization;
            }
            return result;
        }

        public int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile)
        {
            return _serviceClient.StartMonitor2(monitorMode, DAQEventName, refreshRate, outputFile);
        }

        public int ClearFaultCodes(string faultType)
        {
            return _serviceClient.ClearFaultCodes(faultType);
        }

        public int AddBroadcastParameters(UInt32 sourceAddress, string parameterList)
        {
            return _serviceClient.AddBroadcastParameters(sourceAddress, parameterList);
        }

        public int RemoveBroadcastParameters(UInt32 sourceAddress, string parameterList)
        {
            return _serviceClient.RemoveBroadcastParameters(sourceAddress, parameterList);
        }

        public int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile)
        {
            return _serviceClient.StartLoggingPublicBroadcast(refreshRate, loggingMode, outputFile);
        }
        public int StopLoggingPublicBroadcast()
        {
            return _serviceClient.StopLoggingPublicBroadcast();
        }

        /// <summary>
        /// Same space-joining as ReadParameters, but through the service's second read operation.
        /// </summary>
        public int ReadParameters2(string parameters, out string parameterValues)
        {
            parameterValues = string.Empty;
            CSHValue value = _serviceClient.ReadParameters2(parameters);
            if (value.ArrayReturnValue != null && value.ArrayReturnValue.Length > 0)
            {
                parameterValues = String.Join(" ", value.ArrayReturnValue);
            }
            return value.ReturnCode;
        }
    }
}
