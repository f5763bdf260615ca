namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;

    /// <summary>
    /// AlneDex Project BLTemplate.Mvc.Source - ProcedureEventsSubscriptionModelValueNode - 
    /// Reference - Events Subscription: EventSubscriptionEntry reference for ProcedureCustomComponent event subscription
    /// </summary>
    [Serializable]
    public class ProcedureEventsSubscriptionModelValueNode
        : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEventsSubscriptionModelValueNodeGenerated
    {
        
        /// <summary>
        /// Creates the node with no wrapped model. This matches the parameterless constructor of
        /// the generated base.
        /// </summary>
        public ProcedureEventsSubscriptionModelValueNode() 
            : base()
        { }

        /// <summary>
        /// Wraps the given model by passing it unchanged to the generated base.
        /// </summary>
        public ProcedureEventsSubscriptionModelValueNode(ProcedureEventsSubscriptionModel value) : base(value)
        {
        }
    }
}
