using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveSuppliersFromBuyerCatalogResponseMessage.
    /// </summary>
    [MessageContract]
    public class RemoveSuppliersFromBuyerCatalogResponseMessage : Generated.RemoveSuppliersFromBuyerCatalogResponseMessageGenerated
    {
    }
}
