/*
 * Public buyer catalog selection reply; it declares nothing, so its body comes entirely from the
 * generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.ServiceModel;


    [MessageContract()]
    public class InitSelectBuyerCatalogModelResponseMessage : Generated.InitSelectBuyerCatalogModelResponseMessageGenerated {
    }
}
