// Stand-in for the product's own contracts (no part ships them): what the query of the contract notice of a procedure request, which the buyer work area polls while the notice is being created (part 024) finds.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GetContractNoticeByRequestUniqueIdentifierQueryResultSetDataContract
    {
        // The contract notice's unique identifier (none while it is not created).
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
