namespace VALLAREL.CSHService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CSHService.ICSHService")]
    internal interface ICSHService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenConnection", ReplyAction="http://tempuri.org/ICSHService/OpenConnectionResponse")]
        int OpenConnection(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenConnection", ReplyAction="http://tempuri.org/ICSHService/OpenConnectionResponse")]
        System.Threading.Tasks.Task<int> OpenConnectionAsync(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CloseConnection", ReplyAction="http://tempuri.org/ICSHService/CloseConnectionResponse")]
        int CloseConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CloseConnection", ReplyAction="http://tempuri.org/ICSHService/CloseConnectionResponse")]
        System.Threading.Tasks.Task<int> CloseConnectionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameter", ReplyAction="http://tempuri.org/ICSHService/ReadParameterResponse")]
        CSHValue ReadParameter(string parameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameter", ReplyAction="http://tempuri.org/ICSHService/ReadParameterResponse")]
        System.Threading.Tasks.Task<CSHValue> ReadParameterAsync(string parameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameters", ReplyAction="http://tempuri.org/ICSHService/ReadParametersResponse")]
        CSHValue ReadParameters(string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameters", ReplyAction="http://tempuri.org/ICSHService/ReadParametersResponse")]
        System.Threading.Tasks.Task<CSHValue> ReadParametersAsync(string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/WriteParameter", ReplyAction="http://tempuri.org/ICSHService/WriteParameterResponse")]
        int WriteParameter(string parameterName, string newValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/WriteParameter", ReplyAction="http://tempuri.org/ICSHService/WriteParameterResponse")]
        System.Threading.Tasks.Task<int> WriteParameterAsync(string parameterName, string newValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadAddress", ReplyAction="http://tempuri.org/ICSHService/ReadAddressResponse")]
        CSHValue ReadAddress(string address, ulong length);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadAddress", ReplyAction="http://tempuri.org/ICSHService/ReadAddressResponse")]
        System.Threading.Tasks.Task<CSHValue> ReadAddressAsync(string address, ulong length);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/WriteAddress", ReplyAction="http://tempuri.org/ICSHService/WriteAddressResponse")]
        int WriteAddress(string address, string newValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/WriteAddress", ReplyAction="http://tempuri.org/ICSHService/WriteAddressResponse")]
        System.Threading.Tasks.Task<int> WriteAddressAsync(string address, string newValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/Reflash", ReplyAction="http://tempuri.org/ICSHService/ReflashResponse")]
        int Reflash(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/Reflash", ReplyAction="http://tempuri.org/ICSHService/ReflashResponse")]
        System.Threading.Tasks.Task<int> ReflashAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RequestChangeLock", ReplyAction="http://tempuri.org/ICSHService/RequestChangeLockResponse")]
        int RequestChangeLock();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RequestChangeLock", ReplyAction="http://tempuri.org/ICSHService/RequestChangeLockResponse")]
        System.Threading.Tasks.Task<int> RequestChangeLockAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReleaseChangeLock", ReplyAction="http://tempuri.org/ICSHService/ReleaseChangeLockResponse")]
        int ReleaseChangeLock();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReleaseChangeLock", ReplyAction="http://tempuri.org/ICSHService/ReleaseChangeLockResponse")]
        System.Threading.Tasks.Task<int> ReleaseChangeLockAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetChangeLockOwner", ReplyAction="http://tempuri.org/ICSHService/GetChangeLockOwnerResponse")]
        CSHValue GetChangeLockOwner();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetChangeLockOwner", ReplyAction="http://tempuri.org/ICSHService/GetChangeLockOwnerResponse")]
        System.Threading.Tasks.Task<CSHValue> GetChangeLockOwnerAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SaveChanges", ReplyAction="http://tempuri.org/ICSHService/SaveChangesResponse")]
        int SaveChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SaveChanges", ReplyAction="http://tempuri.org/ICSHService/SaveChangesResponse")]
        System.Threading.Tasks.Task<int> SaveChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CancelChanges", ReplyAction="http://tempuri.org/ICSHService/CancelChangesResponse")]
        int CancelChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CancelChanges", ReplyAction="http://tempuri.org/ICSHService/CancelChangesResponse")]
        System.Threading.Tasks.Task<int> CancelChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/HoldChanges", ReplyAction="http://tempuri.org/ICSHService/HoldChangesResponse")]
        int HoldChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/HoldChanges", ReplyAction="http://tempuri.org/ICSHService/HoldChangesResponse")]
        System.Threading.Tasks.Task<int> HoldChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetAddressByParameterName", ReplyAction="http://tempuri.org/ICSHService/GetAddressByParameterNameResponse")]
        CSHValue GetAddressByParameterName(string parameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetAddressByParameterName", ReplyAction="http://tempuri.org/ICSHService/GetAddressByParameterNameResponse")]
        System.Threading.Tasks.Task<CSHValue> GetAddressByParameterNameAsync(string parameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetParameterUnits", ReplyAction="http://tempuri.org/ICSHService/GetParameterUnitsResponse")]
        CSHValue GetParameterUnits(string parameterNamesStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetParameterUnits", ReplyAction="http://tempuri.org/ICSHService/GetParameterUnitsResponse")]
        System.Threading.Tasks.Task<CSHValue> GetParameterUnitsAsync(string parameterNamesStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartBroadcast", ReplyAction="http://tempuri.org/ICSHService/StartBroadcastResponse")]
        int StartBroadcast();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartBroadcast", ReplyAction="http://tempuri.org/ICSHService/StartBroadcastResponse")]
        System.Threading.Tasks.Task<int> StartBroadcastAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopBroadcast", ReplyAction="http://tempuri.org/ICSHService/StopBroadcastResponse")]
        int StopBroadcast();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopBroadcast", ReplyAction="http://tempuri.org/ICSHService/StopBroadcastResponse")]
        System.Threading.Tasks.Task<int> StopBroadcastAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/AddMonitorParameter", ReplyAction="http://tempuri.org/ICSHService/AddMonitorParameterResponse")]
        int AddMonitorParameter(string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/AddMonitorParameter", ReplyAction="http://tempuri.org/ICSHService/AddMonitorParameterResponse")]
        System.Threading.Tasks.Task<int> AddMonitorParameterAsync(string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveMonitorParameter", ReplyAction="http://tempuri.org/ICSHService/RemoveMonitorParameterResponse")]
        int RemoveMonitorParameter(string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveMonitorParameter", ReplyAction="http://tempuri.org/ICSHService/RemoveMonitorParameterResponse")]
        System.Threading.Tasks.Task<int> RemoveMonitorParameterAsync(string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveAllMonitorParameters", ReplyAction="http://tempuri.org/ICSHService/RemoveAllMonitorParametersResponse")]
        int RemoveAllMonitorParameters();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveAllMonitorParameters", ReplyAction="http://tempuri.org/ICSHService/RemoveAllMonitorParametersResponse")]
        System.Threading.Tasks.Task<int> RemoveAllMonitorParametersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitor", ReplyAction="http://tempuri.org/ICSHService/StartMonitorResponse")]
        int StartMonitor(string monitorMode, uint refreshRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitor", ReplyAction="http://tempuri.org/ICSHService/StartMonitorResponse")]
        System.Threading.Tasks.Task<int> StartMonitorAsync(string monitorMode, uint refreshRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitor2", ReplyAction="http://tempuri.org/ICSHService/StartMonitor2Response")]
        int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitor2", ReplyAction="http://tempuri.org/ICSHService/StartMonitor2Response")]
        System.Threading.Tasks.Task<int> StartMonitor2Async(string monitorMode, string DAQEventName, uint refreshRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopMonitor", ReplyAction="http://tempuri.org/ICSHService/StopMonitorResponse")]
        int StopMonitor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopMonitor", ReplyAction="http://tempuri.org/ICSHService/StopMonitorResponse")]
        System.Threading.Tasks.Task<int> StopMonitorAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetActiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetActiveFaultCodesResponse")]
        CSHValue GetActiveFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetActiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetActiveFaultCodesResponse")]
        System.Threading.Tasks.Task<CSHValue> GetActiveFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetInactiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetInactiveFaultCodesResponse")]
        CSHValue GetInactiveFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetInactiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetInactiveFaultCodesResponse")]
        System.Threading.Tasks.Task<CSHValue> GetInactiveFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearActiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearActiveFaultCodesResponse")]
        int ClearActiveFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearActiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearActiveFaultCodesResponse")]
        System.Threading.Tasks.Task<int> ClearActiveFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearInactiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearInactiveFaultCodesResponse")]
        int ClearInactiveFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearInactiveFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearInactiveFaultCodesResponse")]
        System.Threading.Tasks.Task<int> ClearInactiveFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearAllFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearAllFaultCodesResponse")]
        int ClearAllFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearAllFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearAllFaultCodesResponse")]
        System.Threading.Tasks.Task<int> ClearAllFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SendOperation", ReplyAction="http://tempuri.org/ICSHService/SendOperationResponse")]
        CSHValue SendOperation(string operation, string inputArguments);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SendOperation", ReplyAction="http://tempuri.org/ICSHService/SendOperationResponse")]
        System.Threading.Tasks.Task<CSHValue> SendOperationAsync(string operation, string inputArguments);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetAllFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetAllFaultCodesResponse")]
        CSHValue GetAllFaultCodes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetAllFaultCodes", ReplyAction="http://tempuri.org/ICSHService/GetAllFaultCodesResponse")]
        System.Threading.Tasks.Task<CSHValue> GetAllFaultCodesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DeviceConnected", ReplyAction="http://tempuri.org/ICSHService/DeviceConnectedResponse")]
        int DeviceConnected();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DeviceConnected", ReplyAction="http://tempuri.org/ICSHService/DeviceConnectedResponse")]
        System.Threading.Tasks.Task<int> DeviceConnectedAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLStartRecording", ReplyAction="http://tempuri.org/ICSHService/IDLStartRecordingResponse")]
        int IDLStartRecording(string triggerMode, string stopMode, uint multiplier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLStartRecording", ReplyAction="http://tempuri.org/ICSHService/IDLStartRecordingResponse")]
        System.Threading.Tasks.Task<int> IDLStartRecordingAsync(string triggerMode, string stopMode, uint multiplier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLStopRecording", ReplyAction="http://tempuri.org/ICSHService/IDLStopRecordingResponse")]
        int IDLStopRecording();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLStopRecording", ReplyAction="http://tempuri.org/ICSHService/IDLStopRecordingResponse")]
        System.Threading.Tasks.Task<int> IDLStopRecordingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataFromModule", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataFromModuleResponse")]
        CSHValue IDLGetDataFromModule();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataFromModule", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataFromModuleResponse")]
        System.Threading.Tasks.Task<CSHValue> IDLGetDataFromModuleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataSample", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataSampleResponse")]
        CSHValue IDLGetDataSample(uint sampleNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataSample", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataSampleResponse")]
        System.Threading.Tasks.Task<CSHValue> IDLGetDataSampleAsync(uint sampleNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetNumberOfSamplesInModule", ReplyAction="http://tempuri.org/ICSHService/IDLGetNumberOfSamplesInModuleResponse")]
        CSHValue IDLGetNumberOfSamplesInModule();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetNumberOfSamplesInModule", ReplyAction="http://tempuri.org/ICSHService/IDLGetNumberOfSamplesInModuleResponse")]
        System.Threading.Tasks.Task<CSHValue> IDLGetNumberOfSamplesInModuleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataFromModuleByIndex", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataFromModuleByIndexResponse")]
        CSHValue IDLGetDataFromModuleByIndex(uint startIndex, uint endIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IDLGetDataFromModuleByIndex", ReplyAction="http://tempuri.org/ICSHService/IDLGetDataFromModuleByIndexResponse")]
        System.Threading.Tasks.Task<CSHValue> IDLGetDataFromModuleByIndexAsync(uint startIndex, uint endIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ConvertEnumValue", ReplyAction="http://tempuri.org/ICSHService/ConvertEnumValueResponse")]
        CSHValue ConvertEnumValue(string parameterName, string inputValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ConvertEnumValue", ReplyAction="http://tempuri.org/ICSHService/ConvertEnumValueResponse")]
        System.Threading.Tasks.Task<CSHValue> ConvertEnumValueAsync(string parameterName, string inputValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SpoofParameter", ReplyAction="http://tempuri.org/ICSHService/SpoofParameterResponse")]
        int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SpoofParameter", ReplyAction="http://tempuri.org/ICSHService/SpoofParameterResponse")]
        System.Threading.Tasks.Task<int> SpoofParameterAsync(string parameterName, string newValue, string sourceAddress, string destinationAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/PingDevice", ReplyAction="http://tempuri.org/ICSHService/PingDeviceResponse")]
        int PingDevice(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/PingDevice", ReplyAction="http://tempuri.org/ICSHService/PingDeviceResponse")]
        System.Threading.Tasks.Task<int> PingDeviceAsync(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/EnableTraceLog", ReplyAction="http://tempuri.org/ICSHService/EnableTraceLogResponse")]
        int EnableTraceLog(string logFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/EnableTraceLog", ReplyAction="http://tempuri.org/ICSHService/EnableTraceLogResponse")]
        System.Threading.Tasks.Task<int> EnableTraceLogAsync(string logFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DisableTraceLog", ReplyAction="http://tempuri.org/ICSHService/DisableTraceLogResponse")]
        int DisableTraceLog();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DisableTraceLog", ReplyAction="http://tempuri.org/ICSHService/DisableTraceLogResponse")]
        System.Threading.Tasks.Task<int> DisableTraceLogAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenOfflineConnection", ReplyAction="http://tempuri.org/ICSHService/OpenOfflineConnectionResponse")]
        int OpenOfflineConnection(string calibrationFile, string metadataFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenOfflineConnection", ReplyAction="http://tempuri.org/ICSHService/OpenOfflineConnectionResponse")]
        System.Threading.Tasks.Task<int> OpenOfflineConnectionAsync(string calibrationFile, string metadataFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SaveCalibration", ReplyAction="http://tempuri.org/ICSHService/SaveCalibrationResponse")]
        int SaveCalibration(string calibrationFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SaveCalibration", ReplyAction="http://tempuri.org/ICSHService/SaveCalibrationResponse")]
        System.Threading.Tasks.Task<int> SaveCalibrationAsync(string calibrationFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitorWithFaultLogging", ReplyAction="http://tempuri.org/ICSHService/StartMonitorWithFaultLoggingResponse")]
        int StartMonitorWithFaultLogging(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartMonitorWithFaultLogging", ReplyAction="http://tempuri.org/ICSHService/StartMonitorWithFaultLoggingResponse")]
        System.Threading.Tasks.Task<int> StartMonitorWithFaultLoggingAsync(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetCSHConfig", ReplyAction="http://tempuri.org/ICSHService/SetCSHConfigResponse")]
        int SetCSHConfig(string parameter, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetCSHConfig", ReplyAction="http://tempuri.org/ICSHService/SetCSHConfigResponse")]
        System.Threading.Tasks.Task<int> SetCSHConfigAsync(string parameter, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CleanUpCSHClient", ReplyAction="http://tempuri.org/ICSHService/CleanUpCSHClientResponse")]
        void CleanUpCSHClient();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CleanUpCSHClient", ReplyAction="http://tempuri.org/ICSHService/CleanUpCSHClientResponse")]
        System.Threading.Tasks.Task CleanUpCSHClientAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetErrorString", ReplyAction="http://tempuri.org/ICSHService/GetErrorStringResponse")]
        CSHValue GetErrorString(int errorCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetErrorString", ReplyAction="http://tempuri.org/ICSHService/GetErrorStringResponse")]
        System.Threading.Tasks.Task<CSHValue> GetErrorStringAsync(int errorCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetCalibrationTransferProgress", ReplyAction="http://tempuri.org/ICSHService/GetCalibrationTransferProgressResponse")]
        CSHValue GetCalibrationTransferProgress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetCalibrationTransferProgress", ReplyAction="http://tempuri.org/ICSHService/GetCalibrationTransferProgressResponse")]
        System.Threading.Tasks.Task<CSHValue> GetCalibrationTransferProgressAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/EnableStreaming", ReplyAction="http://tempuri.org/ICSHService/EnableStreamingResponse")]
        int EnableStreaming(ushort portID, string ipAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/EnableStreaming", ReplyAction="http://tempuri.org/ICSHService/EnableStreamingResponse")]
        System.Threading.Tasks.Task<int> EnableStreamingAsync(ushort portID, string ipAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DisableStreaming", ReplyAction="http://tempuri.org/ICSHService/DisableStreamingResponse")]
        int DisableStreaming();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/DisableStreaming", ReplyAction="http://tempuri.org/ICSHService/DisableStreamingResponse")]
        System.Threading.Tasks.Task<int> DisableStreamingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashAsynchronously", ReplyAction="http://tempuri.org/ICSHService/ReflashAsynchronouslyResponse")]
        int ReflashAsynchronously(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashAsynchronously", ReplyAction="http://tempuri.org/ICSHService/ReflashAsynchronouslyResponse")]
        System.Threading.Tasks.Task<int> ReflashAsynchronouslyAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetDatalinkChannelId", ReplyAction="http://tempuri.org/ICSHService/SetDatalinkChannelIdResponse")]
        void SetDatalinkChannelId(ushort channelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetDatalinkChannelId", ReplyAction="http://tempuri.org/ICSHService/SetDatalinkChannelIdResponse")]
        System.Threading.Tasks.Task SetDatalinkChannelIdAsync(ushort channelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashSnR", ReplyAction="http://tempuri.org/ICSHService/ReflashSnRResponse")]
        int ReflashSnR(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool enableSaveAndRestore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashSnR", ReplyAction="http://tempuri.org/ICSHService/ReflashSnRResponse")]
        System.Threading.Tasks.Task<int> ReflashSnRAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool enableSaveAndRestore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IsServiceAvailable", ReplyAction="http://tempuri.org/ICSHService/IsServiceAvailableResponse")]
        bool IsServiceAvailable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IsServiceAvailable", ReplyAction="http://tempuri.org/ICSHService/IsServiceAvailableResponse")]
        System.Threading.Tasks.Task<bool> IsServiceAvailableAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashSnrAllOptions", ReplyAction="http://tempuri.org/ICSHService/ReflashSnrAllOptionsResponse")]
        int ReflashSnrAllOptions(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string logFilePath, string configFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReflashSnrAllOptions", ReplyAction="http://tempuri.org/ICSHService/ReflashSnrAllOptionsResponse")]
        System.Threading.Tasks.Task<int> ReflashSnrAllOptionsAsync(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string logFilePath, string configFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CalibrationUpload", ReplyAction="http://tempuri.org/ICSHService/CalibrationUploadResponse")]
        int CalibrationUpload(string uploadCalFileName, string startAddresses, string lengths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/CalibrationUpload", ReplyAction="http://tempuri.org/ICSHService/CalibrationUploadResponse")]
        System.Threading.Tasks.Task<int> CalibrationUploadAsync(string uploadCalFileName, string startAddresses, string lengths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetCalibrationUploadProgress", ReplyAction="http://tempuri.org/ICSHService/GetCalibrationUploadProgressResponse")]
        CSHValue GetCalibrationUploadProgress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetCalibrationUploadProgress", ReplyAction="http://tempuri.org/ICSHService/GetCalibrationUploadProgressResponse")]
        System.Threading.Tasks.Task<CSHValue> GetCalibrationUploadProgressAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetSecurityStatus", ReplyAction="http://tempuri.org/ICSHService/GetSecurityStatusResponse")]
        CSHValue GetSecurityStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/GetSecurityStatus", ReplyAction="http://tempuri.org/ICSHService/GetSecurityStatusResponse")]
        System.Threading.Tasks.Task<CSHValue> GetSecurityStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetSecurityStatus", ReplyAction="http://tempuri.org/ICSHService/SetSecurityStatusResponse")]
        int SetSecurityStatus(string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/SetSecurityStatus", ReplyAction="http://tempuri.org/ICSHService/SetSecurityStatusResponse")]
        System.Threading.Tasks.Task<int> SetSecurityStatusAsync(string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenConnection2", ReplyAction="http://tempuri.org/ICSHService/OpenConnection2Response")]
        int OpenConnection2(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/OpenConnection2", ReplyAction="http://tempuri.org/ICSHService/OpenConnection2Response")]
        System.Threading.Tasks.Task<int> OpenConnection2Async(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearFaultCodesResponse")]
        int ClearFaultCodes(string faultType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ClearFaultCodes", ReplyAction="http://tempuri.org/ICSHService/ClearFaultCodesResponse")]
        System.Threading.Tasks.Task<int> ClearFaultCodesAsync(string faultType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameters2", ReplyAction="http://tempuri.org/ICSHService/ReadParameters2Response")]
        CSHValue ReadParameters2(string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/ReadParameters2", ReplyAction="http://tempuri.org/ICSHService/ReadParameters2Response")]
        System.Threading.Tasks.Task<CSHValue> ReadParameters2Async(string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/AddBroadcastParameters", ReplyAction="http://tempuri.org/ICSHService/AddBroadcastParametersResponse")]
        int AddBroadcastParameters(uint sourceAddress, string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/AddBroadcastParameters", ReplyAction="http://tempuri.org/ICSHService/AddBroadcastParametersResponse")]
        System.Threading.Tasks.Task<int> AddBroadcastParametersAsync(uint sourceAddress, string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveBroadcastParameters", ReplyAction="http://tempuri.org/ICSHService/RemoveBroadcastParametersResponse")]
        int RemoveBroadcastParameters(uint sourceAddress, string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/RemoveBroadcastParameters", ReplyAction="http://tempuri.org/ICSHService/RemoveBroadcastParametersResponse")]
        System.Threading.Tasks.Task<int> RemoveBroadcastParametersAsync(uint sourceAddress, string parameterList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartLoggingPublicBroadcast", ReplyAction="http://tempuri.org/ICSHService/StartLoggingPublicBroadcastResponse")]
        int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StartLoggingPublicBroadcast", ReplyAction="http://tempuri.org/ICSHService/StartLoggingPublicBroadcastResponse")]
        System.Threading.Tasks.Task<int> StartLoggingPublicBroadcastAsync(int refreshRate, string loggingMode, string outputFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopLoggingPublicBroadcast", ReplyAction="http://tempuri.org/ICSHService/StopLoggingPublicBroadcastResponse")]
        int StopLoggingPublicBroadcast();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/StopLoggingPublicBroadcast", ReplyAction="http://tempuri.org/ICSHService/StopLoggingPublicBroadcastResponse")]
        System.Threading.Tasks.Task<int> StopLoggingPublicBroadcastAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IsVALLARELLicensed", ReplyAction="http://tempuri.org/ICSHService/IsVALLARELLicensedResponse")]
        bool IsVALLARELLicensed();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICSHService/IsVALLARELLicensed", ReplyAction="http://tempuri.org/ICSHService/IsVALLARELLicensedResponse")]
        System.Threading.Tasks.Task<bool> IsVALLARELLicensedAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal interface ICSHServiceChannel : VALLAREL.CSHService.ICSHService, System.ServiceModel.IClientChannel {
    }
}
