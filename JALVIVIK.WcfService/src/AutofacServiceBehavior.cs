/*
 * Service-behavior attribute that gives each non-system endpoint an AutofacInstanceProvider, so
 * instances of the decorated service come from the shared resolver. The other two IServiceBehavior
 * members do nothing.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace JALVIVIK.WcfService
{
    public class AutofacServiceBehaviorAttribute : System.Attribute, IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher cd in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher ed in cd.Endpoints)
                {
                    // System endpoints are skipped and keep their default instance provider.
                    if (!ed.IsSystemEndpoint)
                    {
                        var interfaces = serviceDescription.ServiceType.GetInterfaces();
                        // The provider resolves the first type returned by GetInterfaces rather
                        // than the concrete class, so the resolver must have a registration for
                        // that interface.
                        ed.DispatchRuntime.InstanceProvider = new AutofacInstanceProvider(interfaces[0]);

                    }
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {

        }


    }
}
