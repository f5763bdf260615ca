using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateReplyAnalysisStateByEnvelopeAssesmentState. 
	/// </summary>
	[MessageContract()]
	public class UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage : UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
