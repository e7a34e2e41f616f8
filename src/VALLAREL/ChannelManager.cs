/*
 * Builds WCF channels to the local named-pipe service that CSHClient uses for every call.
 */
using System;
using System.ServiceModel;

namespace VALLAREL
{
    class ChannelManager
    {

        public static T CreateServiceClient<T>()
        {
            try
            {
                EndpointAddress endpoint = new EndpointAddress("net.pipe://localhost/Torlalor.ScriptingServiceManager.CSHService");
                ChannelFactory<T> factory = new ChannelFactory<T>(new System.ServiceModel.NetNamedPipeBinding(), endpoint);
                // The channel is cast to IContextChannel so its operation timeout can be raised to
                // fifteen minutes.
                T channel = factory.CreateChannel();
                ((IContextChannel)channel).OperationTimeout = new TimeSpan(0, 15, 0);
                return channel;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
