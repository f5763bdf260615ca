// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDeactivateRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer catalog deactivate operation.</summary>
    [MessageContract]
    public class BuyerCatalogDeactivateRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogDeactivateRequestMessage()
        {
        }

        public BuyerCatalogDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the catalogues to deactivate.</summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord BuyerCatalogsToDeactivate { get; set; }
    }
}
