using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents response message for operation UpdateReplyAnalysisStateByEnvelopeAssesmentState. 
	/// 	Response type: UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessageGenerated 
	/// </summary>
	[MessageContract()]
	public class UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessage : UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessageGenerated
	{

	}
}
