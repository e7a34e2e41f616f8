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
