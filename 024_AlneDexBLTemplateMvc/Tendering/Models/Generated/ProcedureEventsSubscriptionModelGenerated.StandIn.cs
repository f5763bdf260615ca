// Stand-in for the product's own generated code (not in the first commit): the perspective the procedure events subscription's
// Subscribe gives its new model when none is asked for (the screen's one perspective, as its model's getter answers).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ProcedureEventsSubscriptionModelGenerated
    {
        public static ProcedureEventsSubscriptionPerspectiveEnum DefaultEnumDataPerspective
        {
            get { return ProcedureEventsSubscriptionPerspectiveEnum.Default; }
        }
    }
}
