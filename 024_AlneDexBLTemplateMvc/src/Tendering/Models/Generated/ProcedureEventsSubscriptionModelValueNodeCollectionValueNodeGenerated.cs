/*
 * Abstract serializable collection base that binds ProcedureEventsSubscriptionModelValueNode items
 * to ProcedureEventsSubscriptionModel in MVCModelValueNodeCollectionBase. Its protected
 * constructor only forwards to the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class ProcedureEventsSubscriptionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureEventsSubscriptionModelValueNode, ProcedureEventsSubscriptionModel>
    {

        protected ProcedureEventsSubscriptionModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
