namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;

    /// <summary>
    /// AlneDex Project BLTemplate.Mvc.Source - ProcedureEventsSubscriptionModelValueNodeCollectionValueNode - 
    /// Reference - Events Subscription: EventSubscriptionEntry reference for ProcedureCustomComponent event subscription
    /// </summary>
    [Serializable]
    public class ProcedureEventsSubscriptionModelValueNodeCollectionValueNode
        : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEventsSubscriptionModelValueNodeCollectionValueNodeGenerated
    {
        
        /// <summary>
        /// Public parameterless constructor. It calls the protected base constructor so the
        /// collection node can be created directly.
        /// </summary>
        public ProcedureEventsSubscriptionModelValueNodeCollectionValueNode() 
            : base()
        { }
    }
}
