/*
 * Public response type that inherits every body member from its base class and adds nothing of its
 * own.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOfferDetailForExternalIntegrationResponseMessage : Generated.GetOfferDetailForExternalIntegrationResponseMessageGenerated {
    }
}
