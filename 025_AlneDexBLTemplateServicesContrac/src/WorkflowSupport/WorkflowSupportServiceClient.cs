/*
 * Provides the concrete workflow-support service client that callers create. The generated base is
 * abstract, so this class exists to be instantiated. Each of its five constructors only forwards
 * to the matching base constructor. Each one picks the endpoint differently: by default, by
 * configuration name, by address, by name plus address, or by address plus binding.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport 
{
	#region Using Directives

	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA.Security;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
		
	#endregion
	
	public class WorkflowSupportServiceClient : WorkflowSupportServiceClientGenerated
	{
        /// <summary>
        /// Chains to the base's parameterless constructor, which leaves endpoint selection to
        /// ServiceClientBase.
        /// </summary>
        public WorkflowSupportServiceClient() : base()
        {
        }

        public WorkflowSupportServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public WorkflowSupportServiceClient(EndpointAddress address) : base(address)
        {
        }

        public WorkflowSupportServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        public WorkflowSupportServiceClient(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }
    }
}
