/*
 * Request message contract for buyer catalog creation. It inherits its single body member,
 * BuyerCatalogToCreate, from CreateBuyerCatalogRequestMessageGenerated and only forwards
 * constructor arguments.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateBuyerCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateBuyerCatalogRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must choose the caller or request-info constructor.
        /// </summary>
        protected CreateBuyerCatalogRequestMessage()
            : base()
        {
        }

        public CreateBuyerCatalogRequestMessage(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateBuyerCatalogRequestMessage(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
