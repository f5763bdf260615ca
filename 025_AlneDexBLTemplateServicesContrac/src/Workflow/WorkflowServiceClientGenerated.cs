/*
 * Implements IWorkflowService on the client side by forwarding each of its three operations to the
 * channel held by ServiceClientBase. Every method follows the same sequence: BeforeRequest with an
 * operation name and the request, then the call on Channel.Service. On any exception it calls
 * OnError with the same name, the request and the exception, and then rethrows. In all cases
 * AfterRequest runs in the finally block. The class is abstract but has public constructors, so it
 * is used through a subclass such as WorkflowServiceClient.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
	/// <summary>
    /// Provides methods to call Workflow service.
    /// </summary>
    public abstract class WorkflowServiceClientGenerated : ServiceClientBase<IWorkflowService>, IWorkflowService 
	{
		#region Constructors
		#region WorkflowServiceClientGenerated()
		public WorkflowServiceClientGenerated()
			: base()
		{ }
		#endregion

		#region WorkflowServiceClientGenerated(String endpointConfigurationName)
		public WorkflowServiceClientGenerated(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{ }
		#endregion

		#region WorkflowServiceClientGenerated(EndpointAddress address)
		public WorkflowServiceClientGenerated(EndpointAddress address)
			: base(address)
		{ }
		#endregion

		#region WorkflowServiceClientGenerated(String endpointName, EndpointAddress address)
		public WorkflowServiceClientGenerated(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{ }
		#endregion

		#region WorkflowServiceClientGenerated(EndpointAddress address, Binding binding)
		public WorkflowServiceClientGenerated(EndpointAddress address, Binding binding)
			: base(address, binding)
		{ }
		#endregion
		#endregion
    
		#region InitProcedureWorkflowViewModel
		/// <summary>
		/// Virtual so a subclass can wrap or replace the call. The operation-name string appears
		/// three times in each method and must stay identical in all of them, so the before, error
		/// and after hooks refer to the same operation.
		/// </summary>
		public virtual AlneDex.BLTemplate.Services.Contracts.Workflow.InitProcedureWorkflowViewModelResponseMessage InitProcedureWorkflowViewModel(AlneDex.BLTemplate.Services.Contracts.Workflow.InitProcedureWorkflowViewModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("BusinessLine.Workflow.InitProcedureWorkflowViewModel", request);
				return base.Channel.Service.InitProcedureWorkflowViewModel(request);
			}
			catch (Exception ex)
			{
				base.Channel.OnError("BusinessLine.Workflow.InitProcedureWorkflowViewModel", request, ex);
				// A bare throw rethrows the original exception with its stack trace, so the caller
				// sees the service failure itself after OnError has run.
				throw;
			}
			finally
			{
				// Runs on success and on failure, and on failure it runs after OnError; an
				// exception thrown here would replace the one being rethrown.
				base.Channel.AfterRequest("BusinessLine.Workflow.InitProcedureWorkflowViewModel", request);			
			}
		}
		#endregion
    
		#region InitAnnualPurchasingPlanWorkflowViewModel
		public virtual AlneDex.BLTemplate.Services.Contracts.Workflow.InitAnnualPurchasingPlanWorkflowViewModelResponseMessage InitAnnualPurchasingPlanWorkflowViewModel(AlneDex.BLTemplate.Services.Contracts.Workflow.InitAnnualPurchasingPlanWorkflowViewModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("BusinessLine.Workflow.InitAnnualPurchasingPlanWorkflowViewModel", request);
				return base.Channel.Service.InitAnnualPurchasingPlanWorkflowViewModel(request);
			}
			catch (Exception ex)
			{
				base.Channel.OnError("BusinessLine.Workflow.InitAnnualPurchasingPlanWorkflowViewModel", request, ex);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("BusinessLine.Workflow.InitAnnualPurchasingPlanWorkflowViewModel", request);			
			}
		}
		#endregion
    
		#region InitProcedureWorkflowDossierViewModel
		public virtual AlneDex.BLTemplate.Services.Contracts.Workflow.InitProcedureWorkflowDossierViewModelResponseMessage InitProcedureWorkflowDossierViewModel(AlneDex.BLTemplate.Services.Contracts.Workflow.InitProcedureWorkflowDossierViewModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("BusinessLine.Workflow.InitProcedureWorkflowDossierViewModel", request);
				return base.Channel.Service.InitProcedureWorkflowDossierViewModel(request);
			}
			catch (Exception ex)
			{
				base.Channel.OnError("BusinessLine.Workflow.InitProcedureWorkflowDossierViewModel", request, ex);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("BusinessLine.Workflow.InitProcedureWorkflowDossierViewModel", request);			
			}
		}
		#endregion
    }
}
