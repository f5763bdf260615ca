using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	// this code is partial and will not get re-generated.
	// use it to add your own functionality to the generated code
    public partial class RejectPartialReplyAnalysisResponseMessage: RejectPartialReplyAnalysisResponseMessageGenerated
    {
        /// <summary>
        /// Public so that both the serializer and the service can create an empty response, with
        /// every body member at its default.
        /// </summary>
        public RejectPartialReplyAnalysisResponseMessage()
        {
        }
    }
}
