// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogActivateRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer catalog activate operation.</summary>
    [MessageContract]
    public class BuyerCatalogActivateRequestMessage : RequestMessageDataContract
    {
        public BuyerCatalogActivateRequestMessage()
        {
        }

        public BuyerCatalogActivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the catalogues to activate.</summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord BuyerCatalogsToActivate { get; set; }
    }
}
