/*
 * Provides the validation hook for ProcedureEventsSubscriptionModel. OnValidate performs no checks
 * and returns true for every node, so validating this model always succeeds.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class ProcedureEventsSubscriptionModelValidatorGenerated : NodeValidator<ProcedureEventsSubscriptionModel>
    {
        protected override bool OnValidate(ProcedureEventsSubscriptionModel node)
        {
            bool result = true;

            return result;
        }

        protected ProcedureEventsSubscriptionModelValidatorGenerated() : base () { }
    }
}
