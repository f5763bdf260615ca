// Stand-in for the product's own contracts (no part ships them): what the query of the contract notice of a procedure request, which the buyer work area polls while the notice is being created (part 024) takes.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GetContractNoticeByRequestUniqueIdentifierQueryParametersDataContract
    {
        // The procedure request whose contract notice is asked for.
        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
