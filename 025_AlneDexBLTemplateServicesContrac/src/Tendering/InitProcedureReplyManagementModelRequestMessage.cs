using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureReply Management model
    /// 
    /// 
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureReplyManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyManagementModelRequestMessageGenerated
	{
		
		/// <summary>
        /// Standard constructor for InitProcedureReplyManagementModelRequestMessage
        /// </summary>
        protected InitProcedureReplyManagementModelRequestMessage()
		{
        }
		
		/// <summary>
        /// Constructor which takes the custom service as parameter
        /// </summary>
        public InitProcedureReplyManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
        }

        /// <summary>
        /// This passes existing request metadata on to the base type. It creates no caller of its
        /// own.
        /// </summary>
        public InitProcedureReplyManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
        }
	}
}
