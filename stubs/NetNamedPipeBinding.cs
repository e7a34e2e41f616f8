// Stand-in for the framework's System.ServiceModel.NetNamedPipeBinding, compiled only where the
// build is not on Windows: Mono's WCF has no working named-pipe transport. Each
// net.pipe://localhost/PATH channel is carried over net.tcp://localhost:TcpPort/PATH; the To
// address stays the pipe address, so both ends still name the endpoint by its pipe address.
using System.ServiceModel.Channels;

namespace System.ServiceModel
{
    /// <summary>
    /// Unlike the framework's NetNamedPipeBinding, this class has no Security or
    /// MaxReceivedMessageSize property of its own and no constructor taking a security mode; it
    /// offers only what CustomBinding offers.
    /// </summary>
    public class NetNamedPipeBinding : CustomBinding
    {
        public const int TcpPort = 48123;

        public NetNamedPipeBinding()
            : base(new BinaryMessageEncodingBindingElement(), new PipeOverTcpTransportBindingElement())
        {
        }

        internal static Uri TcpAddress(Uri pipeAddress)
        {
            return new Uri("net.tcp://localhost:" + TcpPort + pipeAddress.AbsolutePath);
        }
    }

    internal class PipeOverTcpTransportBindingElement : TcpTransportBindingElement
    {
        public PipeOverTcpTransportBindingElement()
        {
        }

        private PipeOverTcpTransportBindingElement(PipeOverTcpTransportBindingElement elementToBeCloned)
            : base(elementToBeCloned)
        {
        }

        public override BindingElement Clone()
        {
            return new PipeOverTcpTransportBindingElement(this);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            return new PipeOverTcpChannelFactory<TChannel>(base.BuildChannelFactory<TChannel>(context));
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.ListenUriBaseAddress = NetNamedPipeBinding.TcpAddress(new Uri(context.ListenUriBaseAddress, context.ListenUriRelativeAddress));
            context.ListenUriRelativeAddress = string.Empty;
            return base.BuildChannelListener<TChannel>(context);
        }
    }

    internal class PipeOverTcpChannelFactory<TChannel> : ChannelFactoryBase<TChannel>
    {
        private readonly IChannelFactory<TChannel> tcpFactory;

        public PipeOverTcpChannelFactory(IChannelFactory<TChannel> tcpFactory)
        {
            this.tcpFactory = tcpFactory;
        }

        protected override TChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            return tcpFactory.CreateChannel(address, NetNamedPipeBinding.TcpAddress(via));
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            tcpFactory.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return tcpFactory.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            tcpFactory.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            tcpFactory.Close(timeout);
        }
    }
}
