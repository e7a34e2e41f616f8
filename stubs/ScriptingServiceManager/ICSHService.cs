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
