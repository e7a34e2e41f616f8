using System;
using System.ServiceModel;

namespace VALLAREL
{
    class ChannelManager
    {

        /// <summary>
        /// Builds a fresh channel over a local named pipe on every call; callers own the returned
        /// channel and nothing here caches or closes it.
        /// </summary>
        public static T CreateServiceClient<T>()
        {
            try
            {
                EndpointAddress endpoint = new EndpointAddress("net.pipe://localhost/Torlalor.ScriptingServiceManager.CSHService");
                ChannelFactory<T> cl = new ChannelFactory<T>(new System.ServiceModel.NetNamedPipeBinding(), endpoint);
                T context = cl.CreateChannel();
                ((IContextChannel)context).OperationTimeout = new TimeSpan(0, 15, 0);
                return context;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
