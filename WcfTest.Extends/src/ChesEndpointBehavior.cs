/*
 * Applying this behavior to an endpoint installs the same instance as a message inspector on the
 * client or service runtime, depending on which side applies it. Requests are written to the
 * console, and replies pass through unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WcfTest.Extends
{
    // Prints each request: on the client as it is sent, on the service as it arrives.
    public class ChesEndpointBehavior : IEndpointBehavior, IClientMessageInspector, IDispatchMessageInspector
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // From here on, the client runtime calls BeforeSendRequest on this instance for each
            // outgoing request on the endpoint.
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // The dispatcher then calls AfterReceiveRequest for each incoming request before the
            // operation runs.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void Validate(ServiceEndpoint endpoint) { }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Console.WriteLine(request);
            // Returning null means AfterReceiveReply receives null as its correlation state.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            Console.WriteLine(request);
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState) { }
    }
}
