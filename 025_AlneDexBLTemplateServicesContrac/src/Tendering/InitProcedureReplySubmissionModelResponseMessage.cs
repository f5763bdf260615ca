using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureReply Submission model
    /// 
    /// Initializes the ProcedureReply Submission model
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureReplySubmissionModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplySubmissionModelResponseMessageGenerated
	{
	}
}
