// Stand-in for the scripting service's contract, written from CSHClient's calls: the operations
// have the names and types of the client's synchronous methods.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Torlalor.ScriptingServiceManager
{
    [ServiceContract]
    public interface ICSHService
    {
        [OperationContract]
        bool IsServiceAvailable();

        [OperationContract]
        bool IsVALLARELLicensed();

        [OperationContract]
        void CleanUpCSHClient();

        [OperationContract]
        int CloseConnection();

        [OperationContract]
        int DeviceConnected();

        [OperationContract]
        int PingDevice(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress);

        [OperationContract]
        CSHValue ReadParameter(string parameterName);

        [OperationContract]
        CSHValue ReadParameters(string parameterList);

        [OperationContract]
        CSHValue ReadParameters2(string parameterList);

        [OperationContract]
        int WriteParameter(string parameterName, string newValue);

        [OperationContract]
        int HoldChanges();

        [OperationContract]
        int SaveChanges();

        [OperationContract]
        int CancelChanges();

        [OperationContract]
        int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress);

        [OperationContract]
        CSHValue ReadAddress(string address, ulong length);

        [OperationContract]
        int WriteAddress(string address, string newValue);

        [OperationContract]
        CSHValue GetAddressByParameterName(string parameterName);

        [OperationContract]
        CSHValue GetParameterUnits(string parameterNamesStr);

        [OperationContract]
        CSHValue ConvertEnumValue(string parameterName, string inputValue);

        [OperationContract]
        int RequestChangeLock();

        [OperationContract]
        int ReleaseChangeLock();

        [OperationContract]
        CSHValue GetChangeLockOwner();

        [OperationContract]
        CSHValue GetSecurityStatus();

        [OperationContract]
        int SetSecurityStatus(string status);

        [OperationContract]
        int SetCSHConfig(string parameter, string value);

        [OperationContract]
        CSHValue GetErrorString(int errorCode);

        [OperationContract]
        CSHValue SendOperation(string operation, string inputArguments);

        [OperationContract]
        CSHValue GetActiveFaultCodes();

        [OperationContract]
        CSHValue GetInactiveFaultCodes();

        [OperationContract]
        CSHValue GetAllFaultCodes();

        [OperationContract]
        int ClearActiveFaultCodes();

        [OperationContract]
        int ClearInactiveFaultCodes();

        [OperationContract]
        int ClearAllFaultCodes();

        [OperationContract]
        int ClearFaultCodes(string faultType);

        [OperationContract]
        int AddMonitorParameter(string parameter);

        [OperationContract]
        int RemoveMonitorParameter(string parameter);

        [OperationContract]
        int RemoveAllMonitorParameters();

        [OperationContract]
        int StartMonitor(string monitorMode, uint refreshRate, string outputFile);

        [OperationContract]
        int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile);

        [OperationContract]
        int StartMonitorWithFaultLogging(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile);

        [OperationContract]
        int StopMonitor();

        [OperationContract]
        int StartBroadcast();

        [OperationContract]
        int StopBroadcast();

        [OperationContract]
        int AddBroadcastParameters(uint sourceAddress, string parameterList);

        [OperationContract]
        int RemoveBroadcastParameters(uint sourceAddress, string parameterList);

        [OperationContract]
        int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile);

        [OperationContract]
        int StopLoggingPublicBroadcast();

        [OperationContract]
        int IDLStartRecording(string triggerMode, string stopMode, uint multiplier);

        [OperationContract]
        int IDLStopRecording();

        [OperationContract]
        CSHValue IDLGetNumberOfSamplesInModule();

        [OperationContract]
        CSHValue IDLGetDataFromModule();

        [OperationContract]
        CSHValue IDLGetDataSample(uint sampleNumber);

        [OperationContract]
        CSHValue IDLGetDataFromModuleByIndex(uint startIndex, uint endIndex);

        [OperationContract]
        int EnableTraceLog(string logFileName);

        [OperationContract]
        int DisableTraceLog();

        [OperationContract]
        void SetDatalinkChannelId(ushort channelId);

        [OperationContract]
        int EnableStreaming(ushort portID, string ipAddress);

        [OperationContract]
        int DisableStreaming();

        [OperationContract]
        int CalibrationUpload(string uploadCalFileName, string startAddresses, string lengths);

        [OperationContract]
        CSHValue GetCalibrationUploadProgress();

        [OperationContract]
        int SaveCalibration(string calibrationFileName);

        [OperationContract]
        CSHValue GetCalibrationTransferProgress();
    }

    [DataContract]
    public class CSHValue
    {
        [DataMember]
        public string[] ArrayReturnValue { get; set; }

        [DataMember]
        public int ReturnCode { get; set; }

        [DataMember]
        public string ReturnValue { get; set; }
    }
}
