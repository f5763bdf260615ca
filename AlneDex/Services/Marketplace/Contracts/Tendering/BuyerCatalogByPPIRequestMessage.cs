// Stand-in for the product's own code: the request message BuyerCatalogByPPIRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerCatalogByPPIRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogByPPIRequestMessage()
        {
        }

        /// <summary>The catalogues of a procedure, asked with the caller's context.</summary>
        public BuyerCatalogByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure profile instance's unique identifier.
        [MessageBodyMember]
        public string PPI { get; set; }
    }
}
