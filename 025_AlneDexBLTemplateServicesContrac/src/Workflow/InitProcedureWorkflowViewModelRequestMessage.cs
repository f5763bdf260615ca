/*
 * Wraps InitProcedureWorkflowViewModelRequestMessageGenerated as the type passed to
 * WorkflowServiceClientGenerated.InitProcedureWorkflowViewModel, adding no members of its own. Its
 * three constructors forward unchanged to the matching base constructors. The parameterless one
 * stays protected, so callers must supply an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract]
    public class InitProcedureWorkflowViewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Workflow.Generated.InitProcedureWorkflowViewModelRequestMessageGenerated
	{
		#region Constructors 
		#region InitProcedureWorkflowViewModelRequestMessage()
		protected InitProcedureWorkflowViewModelRequestMessage() : base ()
		{ }
		#endregion

		#region InitProcedureWorkflowViewModelRequestMessage(IRequestCaller)
		/// <summary>
		/// Constructs a InitProcedureWorkflowViewModelRequestMessage with requestor info.
		/// </summary>
		public InitProcedureWorkflowViewModelRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{ }
		#endregion

		#region InitProcedureWorkflowViewModelRequestMessage(RequestorInfo reqInfo)
		/// <summary>
		/// Constructs a InitProcedureWorkflowViewModelRequestMessage with basic requestor info.
		/// </summary>
		public InitProcedureWorkflowViewModelRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{ }
		#endregion
		#endregion

    }
}
