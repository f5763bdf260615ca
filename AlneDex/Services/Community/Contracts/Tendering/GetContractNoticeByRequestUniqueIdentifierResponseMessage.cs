// Stand-in for the product's own contracts (no part ships them): the answer with the contract notice of a procedure request, which the buyer work area polls while the notice is being created (part 024).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetContractNoticeByRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
