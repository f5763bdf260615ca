// Stand-in for the product's own contracts (no part ships them): the answer to whether a procedure request has draft amendments.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
