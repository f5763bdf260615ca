/*
 * Gives the abstract WorkflowServiceClientGenerated a concrete type that code can instantiate;
 * each of the five constructors passes its arguments straight to the base constructor with the
 * same signature. It adds no operations, so every call goes through the inherited virtual methods,
 * and this class is the place to override them.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA; 
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
	/// <summary>
    /// Provides methods to call Workflow service.
    /// </summary>
    public class WorkflowServiceClient : WorkflowServiceClientGenerated 
	{
		#region Constructors
		#region WorkflowServiceClient()
		public WorkflowServiceClient()
			: base()
		{ }
		#endregion

		#region WorkflowServiceClient(String endpointConfigurationName)
		public WorkflowServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{ }
		#endregion

		#region WorkflowServiceClient(EndpointAddress address)
		public WorkflowServiceClient(EndpointAddress address)
			: base(address)
		{ }
		#endregion

		#region WorkflowServiceClient(String endpointName, EndpointAddress address)
		public WorkflowServiceClient(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{ }
		#endregion

		#region WorkflowServiceClient(EndpointAddress address, Binding binding)
		public WorkflowServiceClient(EndpointAddress address, Binding binding)
			: base(address, binding)
		{ }
		#endregion
		#endregion

    }
}
