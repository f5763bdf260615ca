using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContractAttribute()]
    public partial class EventSubscriptionActivateResponseMessage 
        : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionActivateResponseMessageGenerated
    {

    }
}
