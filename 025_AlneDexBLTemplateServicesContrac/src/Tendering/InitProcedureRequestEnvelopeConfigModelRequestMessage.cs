using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Initializes the ProcedureRequestEnvelopeConfig model
    /// 
    /// 
    /// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitProcedureRequestEnvelopeConfigModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated
	{
		
		/// <summary>
        /// Standard constructor for InitProcedureRequestEnvelopeConfigModelRequestMessage
        /// </summary>
        protected InitProcedureRequestEnvelopeConfigModelRequestMessage()
		{
        }
		
		/// <summary>
        /// Constructor which takes the custom service as parameter
        /// </summary>
        public InitProcedureRequestEnvelopeConfigModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
        }
        
        /// <summary>
        /// This passes existing request metadata to the base. It is the alternative to building the
        /// request from an IRequestCaller.
        /// </summary>
        public InitProcedureRequestEnvelopeConfigModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
        }
	}
}
