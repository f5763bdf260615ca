// Stand-in for the product's own contracts (no part ships them): the answer with the contract notice of a procedure request, whose version the buyer work area compares with the request's before it finishes the request (part 024).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeDataContract QueryResult { get; set; }
    }
}
