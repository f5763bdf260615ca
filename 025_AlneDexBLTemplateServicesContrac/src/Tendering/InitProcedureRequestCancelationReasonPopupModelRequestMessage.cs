using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureRequestCancelationReason Popup  model
    /// 
    /// Initializes the ProcedureRequestCancelationReason Popup  model
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureRequestCancelationReasonPopupModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestCancelationReasonPopupModelRequestMessageGenerated
	{
		
		/// <summary>
        /// Standard constructor for InitProcedureRequestCancelationReasonPopupModelRequestMessage
        /// </summary>
        protected InitProcedureRequestCancelationReasonPopupModelRequestMessage()
		{
        }
		
		/// <summary>
        /// Constructor which takes the custom service as parameter
        /// </summary>
        public InitProcedureRequestCancelationReasonPopupModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
        }
        
        /// <summary>
        /// This overload builds the request from existing metadata by passing it straight to the
        /// base.
        /// </summary>
        public InitProcedureRequestCancelationReasonPopupModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
        }
	}
}
