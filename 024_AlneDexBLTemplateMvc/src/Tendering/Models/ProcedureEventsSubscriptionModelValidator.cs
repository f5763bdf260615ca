namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;

    /// <summary>
    /// AlneDex Project BLTemplate.Mvc.Source - ProcedureEventsSubscriptionModelValidator - 
    /// Reference - Events Subscription: EventSubscriptionEntry reference for ProcedureCustomComponent event subscription
    /// </summary>
    [Serializable]
    public class ProcedureEventsSubscriptionModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEventsSubscriptionModelValidatorGenerated
    {
    }
}
