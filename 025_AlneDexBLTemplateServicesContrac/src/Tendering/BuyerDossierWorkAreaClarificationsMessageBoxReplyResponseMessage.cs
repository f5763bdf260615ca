namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessageGenerated
    {
    }
}
