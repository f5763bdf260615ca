// Stand-in for the product's own contracts (no part ships them): a contract document by its id (none: no document).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractDocumentGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractDocumentDataContract QueryResult { get; set; }
    }
}
