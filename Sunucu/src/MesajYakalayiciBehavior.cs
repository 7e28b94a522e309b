/*
 * Registers the console-logging message inspector on a service host. ApplyDispatchBehavior walks
 * every channel dispatcher and each of its endpoint dispatchers, adding a separate inspector
 * instance to each. The binding-parameter and validation hooks do nothing.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;

namespace Sunucu
{
    public class MesajYakalayiciBehavior : IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        { }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatch in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher endpoint in dispatch.Endpoints)
                {
                    // Inspectors on DispatchRuntime run for every message reaching that endpoint,
                    // so each endpoint logs its own traffic.
                    endpoint.DispatchRuntime.MessageInspectors.Add(new MesajYakalayici());
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        { }
    }
}
