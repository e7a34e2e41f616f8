// Stand-in for the scripting service and the ECM behind it.
using System.ServiceModel;
using System.Threading;

namespace Torlalor.ScriptingServiceManager
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CSHService : ICSHService
    {
        internal readonly ManualResetEvent CleanedUp = new ManualResetEvent(false);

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
    }
}
