namespace VALLAREL.CSHService {
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    internal class CSHServiceClient : System.ServiceModel.ClientBase<VALLAREL.CSHService.ICSHService>, VALLAREL.CSHService.ICSHService {

        public CSHServiceClient() {
        }

        public CSHServiceClient(string endpointConfigurationName) 
            : base(endpointConfigurationName) {
        }

        public CSHServiceClient(string endpointConfigurationName, string remoteAddress) 
            : base(endpointConfigurationName, remoteAddress) {
        }

        public CSHServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) 
            : base(endpointConfigurationName, remoteAddress) {
        }

        public CSHServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int OpenConnection(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress) {
            return base.Channel.OpenConnection(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress);
        }

        public System.Threading.Tasks.Task<int> OpenConnectionAsync(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress) {
            return base.Channel.OpenConnectionAsync(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress);
        }

        public int CloseConnection() {
            return base.Channel.CloseConnection();
        }

        public System.Threading.Tasks.Task<int> CloseConnectionAsync() {
            return base.Channel.CloseConnectionAsync();
        }

        public VALLAREL.CSHValue ReadParameter(string parameterName) {
            return base.Channel.ReadParameter(parameterName);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> ReadParameterAsync(string parameterName) {
            return base.Channel.ReadParameterAsync(parameterName);
        }

        public VALLAREL.CSHValue ReadParameters(string parameterList) {
            return base.Channel.ReadParameters(parameterList);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> ReadParametersAsync(string parameterList) {
            return base.Channel.ReadParametersAsync(parameterList);
        }

        public int WriteParameter(string parameterName, string newValue) {
            return base.Channel.WriteParameter(parameterName, newValue);
        }

        public System.Threading.Tasks.Task<int> WriteParameterAsync(string parameterName, string newValue) {
            return base.Channel.WriteParameterAsync(parameterName, newValue);
        }

        public VALLAREL.CSHValue ReadAddress(string address, ulong length) {
            return base.Channel.ReadAddress(address, length);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> ReadAddressAsync(string address, ulong length) {
            return base.Channel.ReadAddressAsync(address, length);
        }

        public int WriteAddress(string address, string newValue) {
            return base.Channel.WriteAddress(address, newValue);
        }

        public System.Threading.Tasks.Task<int> WriteAddressAsync(string address, string newValue) {
            return base.Channel.WriteAddressAsync(address, newValue);
        }

        public int Reflash(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress) {
            return base.Channel.Reflash(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
        }

        public System.Threading.Tasks.Task<int> ReflashAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress) {
            return base.Channel.ReflashAsync(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
        }

        public int RequestChangeLock() {
            return base.Channel.RequestChangeLock();
        }

        public System.Threading.Tasks.Task<int> RequestChangeLockAsync() {
            return base.Channel.RequestChangeLockAsync();
        }

        public int ReleaseChangeLock() {
            return base.Channel.ReleaseChangeLock();
        }

        public System.Threading.Tasks.Task<int> ReleaseChangeLockAsync() {
            return base.Channel.ReleaseChangeLockAsync();
        }

        public VALLAREL.CSHValue GetChangeLockOwner() {
            return base.Channel.GetChangeLockOwner();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetChangeLockOwnerAsync() {
            return base.Channel.GetChangeLockOwnerAsync();
        }

        public int SaveChanges() {
            return base.Channel.SaveChanges();
        }

        public System.Threading.Tasks.Task<int> SaveChangesAsync() {
            return base.Channel.SaveChangesAsync();
        }

        public int CancelChanges() {
            return base.Channel.CancelChanges();
        }

        public System.Threading.Tasks.Task<int> CancelChangesAsync() {
            return base.Channel.CancelChangesAsync();
        }

        public int HoldChanges() {
            return base.Channel.HoldChanges();
        }

        public System.Threading.Tasks.Task<int> HoldChangesAsync() {
            return base.Channel.HoldChangesAsync();
        }

        public VALLAREL.CSHValue GetAddressByParameterName(string parameterName) {
            return base.Channel.GetAddressByParameterName(parameterName);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetAddressByParameterNameAsync(string parameterName) {
            return base.Channel.GetAddressByParameterNameAsync(parameterName);
        }

        public VALLAREL.CSHValue GetParameterUnits(string parameterNamesStr) {
            return base.Channel.GetParameterUnits(parameterNamesStr);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetParameterUnitsAsync(string parameterNamesStr) {
            return base.Channel.GetParameterUnitsAsync(parameterNamesStr);
        }

        public int StartBroadcast() {
            return base.Channel.StartBroadcast();
        }

        public System.Threading.Tasks.Task<int> StartBroadcastAsync() {
            return base.Channel.StartBroadcastAsync();
        }

        public int StopBroadcast() {
            return base.Channel.StopBroadcast();
        }

        public System.Threading.Tasks.Task<int> StopBroadcastAsync() {
            return base.Channel.StopBroadcastAsync();
        }

        public int AddMonitorParameter(string parameter) {
            return base.Channel.AddMonitorParameter(parameter);
        }

        public System.Threading.Tasks.Task<int> AddMonitorParameterAsync(string parameter) {
            return base.Channel.AddMonitorParameterAsync(parameter);
        }

        public int RemoveMonitorParameter(string parameter) {
            return base.Channel.RemoveMonitorParameter(parameter);
        }

        public System.Threading.Tasks.Task<int> RemoveMonitorParameterAsync(string parameter) {
            return base.Channel.RemoveMonitorParameterAsync(parameter);
        }

        public int RemoveAllMonitorParameters() {
            return base.Channel.RemoveAllMonitorParameters();
        }

        public System.Threading.Tasks.Task<int> RemoveAllMonitorParametersAsync() {
            return base.Channel.RemoveAllMonitorParametersAsync();
        }

        public int StartMonitor(string monitorMode, uint refreshRate, string outputFile) {
            return base.Channel.StartMonitor(monitorMode, refreshRate, outputFile);
        }

        public System.Threading.Tasks.Task<int> StartMonitorAsync(string monitorMode, uint refreshRate, string outputFile) {
            return base.Channel.StartMonitorAsync(monitorMode, refreshRate, outputFile);
        }

        public int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile) {
            return base.Channel.StartMonitor2(monitorMode, DAQEventName, refreshRate, outputFile);
        }

        public System.Threading.Tasks.Task<int> StartMonitor2Async(string monitorMode, string DAQEventName, uint refreshRate, string outputFile) {
            return base.Channel.StartMonitor2Async(monitorMode, DAQEventName, refreshRate, outputFile);
        }

        public int StopMonitor() {
            return base.Channel.StopMonitor();
        }

        public System.Threading.Tasks.Task<int> StopMonitorAsync() {
            return base.Channel.StopMonitorAsync();
        }

        public VALLAREL.CSHValue GetActiveFaultCodes() {
            return base.Channel.GetActiveFaultCodes();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetActiveFaultCodesAsync() {
            return base.Channel.GetActiveFaultCodesAsync();
        }

        public VALLAREL.CSHValue GetInactiveFaultCodes() {
            return base.Channel.GetInactiveFaultCodes();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetInactiveFaultCodesAsync() {
            return base.Channel.GetInactiveFaultCodesAsync();
        }

        public int ClearActiveFaultCodes() {
            return base.Channel.ClearActiveFaultCodes();
        }

        public System.Threading.Tasks.Task<int> ClearActiveFaultCodesAsync() {
            return base.Channel.ClearActiveFaultCodesAsync();
        }

        public int ClearInactiveFaultCodes() {
            return base.Channel.ClearInactiveFaultCodes();
        }

        public System.Threading.Tasks.Task<int> ClearInactiveFaultCodesAsync() {
            return base.Channel.ClearInactiveFaultCodesAsync();
        }

        public int ClearAllFaultCodes() {
            return base.Channel.ClearAllFaultCodes();
        }

        public System.Threading.Tasks.Task<int> ClearAllFaultCodesAsync() {
            return base.Channel.ClearAllFaultCodesAsync();
        }

        public VALLAREL.CSHValue SendOperation(string operation, string inputArguments) {
            return base.Channel.SendOperation(operation, inputArguments);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> SendOperationAsync(string operation, string inputArguments) {
            return base.Channel.SendOperationAsync(operation, inputArguments);
        }

        public VALLAREL.CSHValue GetAllFaultCodes() {
            return base.Channel.GetAllFaultCodes();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetAllFaultCodesAsync() {
            return base.Channel.GetAllFaultCodesAsync();
        }

        public int DeviceConnected() {
            return base.Channel.DeviceConnected();
        }

        public System.Threading.Tasks.Task<int> DeviceConnectedAsync() {
            return base.Channel.DeviceConnectedAsync();
        }

        public int IDLStartRecording(string triggerMode, string stopMode, uint multiplier) {
            return base.Channel.IDLStartRecording(triggerMode, stopMode, multiplier);
        }

        public System.Threading.Tasks.Task<int> IDLStartRecordingAsync(string triggerMode, string stopMode, uint multiplier) {
            return base.Channel.IDLStartRecordingAsync(triggerMode, stopMode, multiplier);
        }

        public int IDLStopRecording() {
            return base.Channel.IDLStopRecording();
        }

        public System.Threading.Tasks.Task<int> IDLStopRecordingAsync() {
            return base.Channel.IDLStopRecordingAsync();
        }

        public VALLAREL.CSHValue IDLGetDataFromModule() {
            return base.Channel.IDLGetDataFromModule();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> IDLGetDataFromModuleAsync() {
            return base.Channel.IDLGetDataFromModuleAsync();
        }

        public VALLAREL.CSHValue IDLGetDataSample(uint sampleNumber) {
            return base.Channel.IDLGetDataSample(sampleNumber);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> IDLGetDataSampleAsync(uint sampleNumber) {
            return base.Channel.IDLGetDataSampleAsync(sampleNumber);
        }

        public VALLAREL.CSHValue IDLGetNumberOfSamplesInModule() {
            return base.Channel.IDLGetNumberOfSamplesInModule();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> IDLGetNumberOfSamplesInModuleAsync() {
            return base.Channel.IDLGetNumberOfSamplesInModuleAsync();
        }

        public VALLAREL.CSHValue IDLGetDataFromModuleByIndex(uint startIndex, uint endIndex) {
            return base.Channel.IDLGetDataFromModuleByIndex(startIndex, endIndex);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> IDLGetDataFromModuleByIndexAsync(uint startIndex, uint endIndex) {
            return base.Channel.IDLGetDataFromModuleByIndexAsync(startIndex, endIndex);
        }

        public VALLAREL.CSHValue ConvertEnumValue(string parameterName, string inputValue) {
            return base.Channel.ConvertEnumValue(parameterName, inputValue);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> ConvertEnumValueAsync(string parameterName, string inputValue) {
            return base.Channel.ConvertEnumValueAsync(parameterName, inputValue);
        }

        public int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress) {
            return base.Channel.SpoofParameter(parameterName, newValue, sourceAddress, destinationAddress);
        }

        public System.Threading.Tasks.Task<int> SpoofParameterAsync(string parameterName, string newValue, string sourceAddress, string destinationAddress) {
            return base.Channel.SpoofParameterAsync(parameterName, newValue, sourceAddress, destinationAddress);
        }

        public int PingDevice(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress) {
            return base.Channel.PingDevice(datalinkDriver, datalinkId, deviceAddress, toolAddress);
        }

        public System.Threading.Tasks.Task<int> PingDeviceAsync(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress) {
            return base.Channel.PingDeviceAsync(datalinkDriver, datalinkId, deviceAddress, toolAddress);
        }

        public int EnableTraceLog(string logFileName) {
            return base.Channel.EnableTraceLog(logFileName);
        }

        public System.Threading.Tasks.Task<int> EnableTraceLogAsync(string logFileName) {
            return base.Channel.EnableTraceLogAsync(logFileName);
        }

        public int DisableTraceLog() {
            return base.Channel.DisableTraceLog();
        }

        public System.Threading.Tasks.Task<int> DisableTraceLogAsync() {
            return base.Channel.DisableTraceLogAsync();
        }

        public int OpenOfflineConnection(string calibrationFile, string metadataFile) {
            return base.Channel.OpenOfflineConnection(calibrationFile, metadataFile);
        }

        public System.Threading.Tasks.Task<int> OpenOfflineConnectionAsync(string calibrationFile, string metadataFile) {
            return base.Channel.OpenOfflineConnectionAsync(calibrationFile, metadataFile);
        }

        public int SaveCalibration(string calibrationFileName) {
            return base.Channel.SaveCalibration(calibrationFileName);
        }

        public System.Threading.Tasks.Task<int> SaveCalibrationAsync(string calibrationFileName) {
            return base.Channel.SaveCalibrationAsync(calibrationFileName);
        }

        public int StartMonitorWithFaultLogging(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile) {
            return base.Channel.StartMonitorWithFaultLogging(monitorMode, refreshRate, faultLogRate, outputFile);
        }

        public System.Threading.Tasks.Task<int> StartMonitorWithFaultLoggingAsync(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile) {
            return base.Channel.StartMonitorWithFaultLoggingAsync(monitorMode, refreshRate, faultLogRate, outputFile);
        }

        public int SetCSHConfig(string parameter, string value) {
            return base.Channel.SetCSHConfig(parameter, value);
        }

        public System.Threading.Tasks.Task<int> SetCSHConfigAsync(string parameter, string value) {
            return base.Channel.SetCSHConfigAsync(parameter, value);
        }

        public void CleanUpCSHClient() {
            base.Channel.CleanUpCSHClient();
        }

        public System.Threading.Tasks.Task CleanUpCSHClientAsync() {
            return base.Channel.CleanUpCSHClientAsync();
        }

        public VALLAREL.CSHValue GetErrorString(int errorCode) {
            return base.Channel.GetErrorString(errorCode);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetErrorStringAsync(int errorCode) {
            return base.Channel.GetErrorStringAsync(errorCode);
        }

        public VALLAREL.CSHValue GetCalibrationTransferProgress() {
            return base.Channel.GetCalibrationTransferProgress();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetCalibrationTransferProgressAsync() {
            return base.Channel.GetCalibrationTransferProgressAsync();
        }

        public int EnableStreaming(ushort portID, string ipAddress) {
            return base.Channel.EnableStreaming(portID, ipAddress);
        }

        public System.Threading.Tasks.Task<int> EnableStreamingAsync(ushort portID, string ipAddress) {
            return base.Channel.EnableStreamingAsync(portID, ipAddress);
        }

        public int DisableStreaming() {
            return base.Channel.DisableStreaming();
        }

        public System.Threading.Tasks.Task<int> DisableStreamingAsync() {
            return base.Channel.DisableStreamingAsync();
        }

        public int ReflashAsynchronously(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress) {
            return base.Channel.ReflashAsynchronously(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
        }

        public System.Threading.Tasks.Task<int> ReflashAsynchronouslyAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress) {
            return base.Channel.ReflashAsynchronouslyAsync(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress);
        }

        public void SetDatalinkChannelId(ushort channelId) {
            base.Channel.SetDatalinkChannelId(channelId);
        }

        public System.Threading.Tasks.Task SetDatalinkChannelIdAsync(ushort channelId) {
            return base.Channel.SetDatalinkChannelIdAsync(channelId);
        }

        public int ReflashSnR(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool enableSaveAndRestore) {
            return base.Channel.ReflashSnR(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, enableSaveAndRestore);
        }

        public System.Threading.Tasks.Task<int> ReflashSnRAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool enableSaveAndRestore) {
            return base.Channel.ReflashSnRAsync(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, enableSaveAndRestore);
        }

        public bool IsServiceAvailable() {
            return base.Channel.IsServiceAvailable();
        }

        public System.Threading.Tasks.Task<bool> IsServiceAvailableAsync() {
            return base.Channel.IsServiceAvailableAsync();
        }

        public int ReflashSnrAllOptions(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string logFilePath, string configFile) {
            return base.Channel.ReflashSnrAllOptions(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, SaveAndRestore, ECMSaveAndRestore, ApplicationSpecificSaveAndRestore, logFilePath, configFile);
        }

        public System.Threading.Tasks.Task<int> ReflashSnrAllOptionsAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string logFilePath, string configFile) {
            return base.Channel.ReflashSnrAllOptionsAsync(calibrationFile, algorithm, datalinkDriver, datalinkId, deviceAddress, SaveAndRestore, ECMSaveAndRestore, ApplicationSpecificSaveAndRestore, logFilePath, configFile);
        }

        public int CalibrationUpload(string uploadCalFileName, string startAddresses, string lengths) {
            return base.Channel.CalibrationUpload(uploadCalFileName, startAddresses, lengths);
        }

        public System.Threading.Tasks.Task<int> CalibrationUploadAsync(string uploadCalFileName, string startAddresses, string lengths) {
            return base.Channel.CalibrationUploadAsync(uploadCalFileName, startAddresses, lengths);
        }

        public VALLAREL.CSHValue GetCalibrationUploadProgress() {
            return base.Channel.GetCalibrationUploadProgress();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetCalibrationUploadProgressAsync() {
            return base.Channel.GetCalibrationUploadProgressAsync();
        }

        public VALLAREL.CSHValue GetSecurityStatus() {
            return base.Channel.GetSecurityStatus();
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> GetSecurityStatusAsync() {
            return base.Channel.GetSecurityStatusAsync();
        }

        public int SetSecurityStatus(string status) {
            return base.Channel.SetSecurityStatus(status);
        }

        public System.Threading.Tasks.Task<int> SetSecurityStatusAsync(string status) {
            return base.Channel.SetSecurityStatusAsync(status);
        }

        public int OpenConnection2(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID) {
            return base.Channel.OpenConnection2(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress, baudRate, ecmCanID, toolCanID);
        }

        public System.Threading.Tasks.Task<int> OpenConnection2Async(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID) {
            return base.Channel.OpenConnection2Async(datalinkDriver, datalinkId, metadataFile, protocol, deviceAddress, toolAddress, baudRate, ecmCanID, toolCanID);
        }

        public int ClearFaultCodes(string faultType) {
            return base.Channel.ClearFaultCodes(faultType);
        }

        public System.Threading.Tasks.Task<int> ClearFaultCodesAsync(string faultType) {
            return base.Channel.ClearFaultCodesAsync(faultType);
        }

        public VALLAREL.CSHValue ReadParameters2(string parameterList) {
            return base.Channel.ReadParameters2(parameterList);
        }

        public System.Threading.Tasks.Task<VALLAREL.CSHValue> ReadParameters2Async(string parameterList) {
            return base.Channel.ReadParameters2Async(parameterList);
        }

        public int AddBroadcastParameters(uint sourceAddress, string parameterList) {
            return base.Channel.AddBroadcastParameters(sourceAddress, parameterList);
        }

        public System.Threading.Tasks.Task<int> AddBroadcastParametersAsync(uint sourceAddress, string parameterList) {
            return base.Channel.AddBroadcastParametersAsync(sourceAddress, parameterList);
        }

        public int RemoveBroadcastParameters(uint sourceAddress, string parameterList) {
            return base.Channel.RemoveBroadcastParameters(sourceAddress, parameterList);
        }

        public System.Threading.Tasks.Task<int> RemoveBroadcastParametersAsync(uint sourceAddress, string parameterList) {
            return base.Channel.RemoveBroadcastParametersAsync(sourceAddress, parameterList);
        }

        public int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile) {
            return base.Channel.StartLoggingPublicBroadcast(refreshRate, loggingMode, outputFile);
        }

        public System.Threading.Tasks.Task<int> StartLoggingPublicBroadcastAsync(int refreshRate, string loggingMode, string outputFile) {
            return base.Channel.StartLoggingPublicBroadcastAsync(refreshRate, loggingMode, outputFile);
        }

        public int StopLoggingPublicBroadcast() {
            return base.Channel.StopLoggingPublicBroadcast();
        }

        public System.Threading.Tasks.Task<int> StopLoggingPublicBroadcastAsync() {
            return base.Channel.StopLoggingPublicBroadcastAsync();
        }

        public bool IsVALLARELLicensed() {
            return base.Channel.IsVALLARELLicensed();
        }

        public System.Threading.Tasks.Task<bool> IsVALLARELLicensedAsync() {
            return base.Channel.IsVALLARELLicensedAsync();
        }
    }
}
