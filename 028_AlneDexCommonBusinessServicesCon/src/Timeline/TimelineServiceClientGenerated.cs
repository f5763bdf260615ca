#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    
    /// <summary>
    /// The generated service client for service ITimelineService.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2wcf", "18.1.0.0")]
    public abstract partial class TimelineServiceClientGenerated : global::Fenlalio.CommonLibrary.SOA.ServiceClientBase<global::AlneDex.CommonBusiness.Services.Contracts.Timeline.ITimelineService>, global::AlneDex.CommonBusiness.Services.Contracts.Timeline.ITimelineService, global::Fenlalio.CommonLibrary.SOA.IService {
        
        /// <summary>
        /// Base constructor
        /// </summary>
        public TimelineServiceClientGenerated() {}
        
        /// <summary>
        /// Constructor with a name of an endpoint in the configuration
        /// </summary>
        /// <param name="endpointConfigurationName"> The name of the endpoint in the configuration. </param>
        public TimelineServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName) {}

        /// <summary>
        /// Constructor with an endpoint address.
        /// </summary>
        /// <param name="address">The address of the endpoint.</param>
        public TimelineServiceClientGenerated(global::System.ServiceModel.EndpointAddress address) : 
                base(address) {}

        /// <summary>
        /// Constructor with both the name of an endpoint in the configuration and an endpoint address.
        /// </summary>
        /// <param name="endpointName">The name of the endpoint.</param>
        /// <param name="address">The address of the endpoint.</param>
        public TimelineServiceClientGenerated(string endpointName, global::System.ServiceModel.EndpointAddress address) :
                base(endpointName, address) {}

        /// <summary>
        /// Constructor with a binding and endpoint address.
        /// </summary>
        /// <param name="address">The address of the endpoint.</param>
        /// <param name="binding">The binding with which to communicate with the endpoint.</param>
        public TimelineServiceClientGenerated(global::System.ServiceModel.EndpointAddress address, global::System.ServiceModel.Channels.Binding binding) :
                base(address, binding) {}
    }
    
    /// <summary>
    /// The service client class for service ITimelineService.
    /// Inherits from the generated service client and extends it with additional Service methods from the service configuration.
    /// </summary>
    public partial class TimelineServiceClient : TimelineServiceClientGenerated
    {
        
        /// <summary>
        /// Base constructor
        /// </summary>
        public TimelineServiceClient() {}
        
        /// <summary>
        /// Constructor with a name of an endpoint in the configuration
        /// </summary>
        /// <param name="endpointConfigurationName"> The name of the endpoint in the configuration. </param>
        public TimelineServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {}

        /// <summary>
        /// Constructor with an endpoint address.
        /// </summary>
        /// <param name="address">The address of the endpoint.</param>
        public TimelineServiceClient(global::System.ServiceModel.EndpointAddress address) : 
                base(address) {}

        /// <summary>
        /// Constructor with both the name of an endpoint in the configuration and an endpoint address.
        /// </summary>
        /// <param name="endpointName">The name of the endpoint.</param>
        /// <param name="address">The address of the endpoint.</param>
        public TimelineServiceClient(string endpointName, global::System.ServiceModel.EndpointAddress address) :
                base(endpointName, address) {}

        /// <summary>
        /// Constructor with a binding and endpoint address.
        /// </summary>
        /// <param name="address">The address of the endpoint.</param>
        /// <param name="binding">The binding with which to communicate with the endpoint.</param>
        public TimelineServiceClient(global::System.ServiceModel.EndpointAddress address, global::System.ServiceModel.Channels.Binding binding) :
                base(address, binding) {}
    }
}
#pragma warning restore 1591
