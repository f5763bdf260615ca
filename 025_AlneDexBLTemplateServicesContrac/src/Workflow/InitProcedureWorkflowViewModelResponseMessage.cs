/*
 * Declares the response type that WorkflowServiceClientGenerated.InitProcedureWorkflowViewModel
 * returns; all body members come from InitProcedureWorkflowViewModelResponseMessageGenerated, and
 * the public constructor only calls its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract]
    public class InitProcedureWorkflowViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Workflow.Generated.InitProcedureWorkflowViewModelResponseMessageGenerated
	{
		#region Constructors 
		#region InitProcedureWorkflowViewModelResponseMessage()
		public InitProcedureWorkflowViewModelResponseMessage() : base ()
		{ }
		#endregion
		#endregion
    }
}
