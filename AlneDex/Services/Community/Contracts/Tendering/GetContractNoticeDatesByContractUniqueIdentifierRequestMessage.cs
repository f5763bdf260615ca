// Stand-in for the product's own code: the request message GetContractNoticeDatesByContractUniqueIdentifierRequestMessage of the
// Community Tendering service (the dates of the contract notice of a unique identifier), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeDatesByContractUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeDatesByContractUniqueIdentifierRequestMessage()
        {
        }

        public GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
