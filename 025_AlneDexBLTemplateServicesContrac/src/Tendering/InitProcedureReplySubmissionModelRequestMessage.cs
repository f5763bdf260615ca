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
	public class InitProcedureReplySubmissionModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplySubmissionModelRequestMessageGenerated
	{
		
		/// <summary>
        /// Standard constructor for InitProcedureReplySubmissionModelRequestMessage
        /// </summary>
        protected InitProcedureReplySubmissionModelRequestMessage()
		{
        }
		
		/// <summary>
        /// Constructor which takes the custom service as parameter
        /// </summary>
        public InitProcedureReplySubmissionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
        }
        
        /// <summary>
        /// This overload passes existing request metadata straight to the base. Use it when a
        /// request context already exists.
        /// </summary>
        public InitProcedureReplySubmissionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
        }
	}
}
