// Stand-in for the product's own code: the response message GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The non-compliances of the envelope.</summary>
    [MessageContract]
    public class GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<InboxEnvelopeNonComplianceDataContract> QueryResult { get; set; }
    }
}
