/*
 * Declares the request type for committing an approval task on top of
 * CommitApprovalTaskRequestMessageGenerated, which carries the task and its workflow and task
 * instance ids. It adds no members: the three constructors forward unchanged, and the protected
 * parameterless one makes callers supply requestor data.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;
 

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class CommitApprovalTaskRequestMessage : CommitApprovalTaskRequestMessageGenerated
	{
		#region Constructors 
		#region CommitApprovalTaskRequestMessage()
		protected CommitApprovalTaskRequestMessage() : base ()
		{ }
		#endregion

		#region CommitApprovalTaskRequestMessage(IRequestCaller)
		/// <summary>
		/// Constructs a CommitApprovalTaskRequestMessage with requestor info.
		/// </summary>
		public CommitApprovalTaskRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{ }
		#endregion

		#region CommitApprovalTaskRequestMessage(RequestorInfo reqInfo)
		/// <summary>
		/// Constructs a CommitApprovalTaskRequestMessage with basic requestor info.
		/// </summary>
		public CommitApprovalTaskRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{ }
		#endregion
		#endregion

    }
}
