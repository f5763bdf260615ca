// Stand-in for the product's own contracts (no part ships them): the answer with the sales contracts of a procedure request.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
