/*
 * Declares the response type returned by
 * WorkflowServiceClientGenerated.InitProcedureWorkflowDossierViewModel; it adds only a public
 * parameterless constructor that delegates to its generated base class.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract]
    public class InitProcedureWorkflowDossierViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Workflow.Generated.InitProcedureWorkflowDossierViewModelResponseMessageGenerated
    {
		#region Constructors 
		#region InitProcedureWorkflowDossierViewModelResponseMessage()
		public InitProcedureWorkflowDossierViewModelResponseMessage() : base ()
		{ }
		#endregion
		#endregion
    }
}
