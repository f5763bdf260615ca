// Stand-in for the product's own code: the request message BuyerCatalogCategoryMappingRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerCatalogCategoryMappingRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogCategoryMappingRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public BuyerCatalogCategoryMappingRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BuyerCatalogCategoryMappingQueryParametersDataContract QueryParameters { get; set; }
    }
}
