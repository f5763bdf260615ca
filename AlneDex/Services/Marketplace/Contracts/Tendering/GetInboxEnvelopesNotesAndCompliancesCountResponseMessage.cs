// Stand-in for the product's own contracts (no part ships them): the answer with the counts of notes and non-compliances of reply analyses' envelopes (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopesNotesAndCompliancesCountResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract> QueryResult { get; set; }
    }
}
