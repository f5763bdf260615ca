// Stand-in for the product's own contracts (no part ships them): the contract notice of a unique identifier.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract notice found, or none.</summary>
    [MessageContract()]
    public class GetContractNoticeByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember()]
        public ContractNoticeDataContract QueryResult { get; set; }
    }
}
