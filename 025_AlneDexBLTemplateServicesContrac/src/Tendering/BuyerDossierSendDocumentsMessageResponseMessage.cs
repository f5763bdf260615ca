namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierSendDocumentsMessageResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierSendDocumentsMessageResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierSendDocumentsMessageResponseMessageGenerated
    {
    }
}
