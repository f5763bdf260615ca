// Stand-in for the product's own contracts (no part ships them): the contract notice of a procedure request (none when the request
// has none: part 024's existing requests dialog then lets no message be created).
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeRefByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeRefDataContract QueryResult { get; set; }
    }
}
