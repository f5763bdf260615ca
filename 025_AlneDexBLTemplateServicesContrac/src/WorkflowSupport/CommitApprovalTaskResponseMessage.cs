/*
 * Declares the response type for committing an approval task; its public constructor only calls
 * CommitApprovalTaskResponseMessageGenerated, where DorviFen and WorkflowEnded are defined.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class CommitApprovalTaskResponseMessage : CommitApprovalTaskResponseMessageGenerated
	{
		#region Constructors 
		#region CommitApprovalTaskResponseMessage()
		public CommitApprovalTaskResponseMessage() : base ()
		{ }
		#endregion
		#endregion
    }
}
