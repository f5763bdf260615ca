/*
 * Abstract serializable base that specializes NodeBase for ProcedureEventsSubscriptionModel; its
 * protected constructor only forwards to the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class ProcedureEventsSubscriptionModelCollectionGenerated : NodeBase<ProcedureEventsSubscriptionModel>
    {

        protected ProcedureEventsSubscriptionModelCollectionGenerated() : base() { }
    }
}
