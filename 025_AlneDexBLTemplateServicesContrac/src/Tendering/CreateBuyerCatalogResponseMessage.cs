/*
 * Response message contract that returns CatalogToRefresh through its base class. The public
 * parameterless constructor simply calls the base constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateBuyerCatalogResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateBuyerCatalogResponseMessageGenerated
    {
        public CreateBuyerCatalogResponseMessage()
            : base()
        {
        }
    }
}
