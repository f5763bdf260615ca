// Stand-in for the product's own contracts (no part ships them): the request for a sales contract by its unique identifier (part 024's reply envelope, to save an envelope's document to the community's contract).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractGetByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public SalesContractGetByUniqueIdentifierRequestMessage()
        {
        }

        public SalesContractGetByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
