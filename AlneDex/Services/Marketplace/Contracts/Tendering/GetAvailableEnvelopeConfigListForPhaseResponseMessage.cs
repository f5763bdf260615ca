// Stand-in for the product's own code: the response message GetAvailableEnvelopeConfigListForPhaseResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The envelopes the phase may open, each marked when the phase opens it already.</summary>
    [MessageContract]
    public class GetAvailableEnvelopeConfigListForPhaseResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract> QueryResult { get; set; }
    }
}
