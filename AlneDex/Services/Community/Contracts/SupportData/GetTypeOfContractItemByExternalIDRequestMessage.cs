// Stand-in for the product's own code: the request message GetTypeOfContractItemByExternalIDRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the type of contract item of an external identifier.</summary>
    [MessageContract]
    public class GetTypeOfContractItemByExternalIDRequestMessage : RequestMessageDataContract
    {
        public GetTypeOfContractItemByExternalIDRequestMessage()
        {
        }

        public GetTypeOfContractItemByExternalIDRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ExternalID { get; set; }
    }
}
