/*
 * Abstract serializable value node typed to ProcedureEventsSubscriptionModel through
 * MVCModelValueNodeBase. Both constructors only forward to the base: one takes no value and the
 * other passes the given model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class ProcedureEventsSubscriptionModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureEventsSubscriptionModel>
    {

        public ProcedureEventsSubscriptionModelValueNodeGenerated() 
            : base()
        { }

        public ProcedureEventsSubscriptionModelValueNodeGenerated(ProcedureEventsSubscriptionModel value)
            : base(value)
        { }
    }
}
