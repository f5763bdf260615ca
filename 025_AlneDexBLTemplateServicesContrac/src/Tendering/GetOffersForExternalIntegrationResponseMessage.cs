/*
 * Public response type that inherits the procedure request data member and adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOffersForExternalIntegrationResponseMessage : Generated.GetOffersForExternalIntegrationResponseMessageGenerated {
    }
}
