namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierWorkAreaCreateGeneralMessageResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierWorkAreaCreateGeneralMessageResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierWorkAreaCreateGeneralMessageResponseMessageGenerated
    {
    }
}
