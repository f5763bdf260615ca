namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;

    /// <summary>
    /// AlneDex Project BLTemplate.Mvc.Source - ProcedureEventsSubscriptionModelCollection - 
    /// Reference - Events Subscription: EventSubscriptionEntry reference for ProcedureCustomComponent event subscription
    /// </summary>
    [Serializable]
    public class ProcedureEventsSubscriptionModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEventsSubscriptionModelCollectionGenerated
    {
    }
}
