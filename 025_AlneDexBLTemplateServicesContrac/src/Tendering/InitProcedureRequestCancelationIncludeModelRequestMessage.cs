using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureRequestCancelationInclude model
    /// 
    /// Initializes the ProcedureRequestCancelationInclude model
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureRequestCancelationIncludeModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestCancelationIncludeModelRequestMessageGenerated
	{
		
		/// <summary>
        /// Standard constructor for InitProcedureRequestCancelationIncludeModelRequestMessage
        /// </summary>
        protected InitProcedureRequestCancelationIncludeModelRequestMessage()
		{
        }
		
		/// <summary>
        /// Constructor which takes the custom service as parameter
        /// </summary>
        public InitProcedureRequestCancelationIncludeModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
        }
        
        /// <summary>
        /// This passes request metadata on to the base request type without changes.
        /// </summary>
        public InitProcedureRequestCancelationIncludeModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
        }
	}
}
