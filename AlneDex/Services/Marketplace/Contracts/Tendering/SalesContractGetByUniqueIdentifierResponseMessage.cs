// Stand-in for the product's own contracts (no part ships them): the sales contract of that unique identifier, or none.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractGetByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SalesContractDataContract QueryResult { get; set; }
    }
}
