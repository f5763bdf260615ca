namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;

    /// <summary>
    /// AlneDex Project BLTemplate.Mvc.Source - ProcedureEventsSubscriptionModel - 
    /// Reference - Events Subscription: EventSubscriptionEntry reference for ProcedureCustomComponent event subscription
    /// </summary>
    [Serializable]
    public class ProcedureEventsSubscriptionModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEventsSubscriptionModelGenerated
    {

        /// <summary>
        /// Both arguments may be null. The base class then defaults InitAction to Subscribe and
        /// CurrentPerspective to Default.
        /// </summary>
        public ProcedureEventsSubscriptionModel(ProcedureEventsSubscriptionInitActionEnum? initAction, ProcedureEventsSubscriptionPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {

        }
    }
}
