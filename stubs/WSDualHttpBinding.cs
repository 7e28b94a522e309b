// Stand-in for WSDualHttpBinding: Mono's WSDualHttpBinding throws NotImplementedException
// (ClientBaseAddress, CreateBindingElements, MessageVersion) and Mono has no composite duplex over
// HTTP. Compiled into Istemci in place of the framework's type, it carries the messages over
// Mono's net.tcp duplex channel with security mode None; ClientBaseAddress is kept, unused.
// The element pair lets Istemci's App.config register it under <bindingExtensions>.
using System.ServiceModel.Configuration;

namespace System.ServiceModel
{
    public class WSDualHttpBinding : NetTcpBinding
    {
        public WSDualHttpBinding() : base(SecurityMode.None)
        {
        }

        public Uri ClientBaseAddress { get; set; }
    }

    public class WSDualHttpBindingElement : StandardBindingElement
    {
        protected override Type BindingElementType
        {
            get { return typeof(WSDualHttpBinding); }
        }

        protected override void OnApplyConfiguration(Channels.Binding binding)
        {
        }
    }

    public class WSDualHttpBindingCollectionElement : StandardBindingCollectionElement<WSDualHttpBinding, WSDualHttpBindingElement>
    {
    }
}
