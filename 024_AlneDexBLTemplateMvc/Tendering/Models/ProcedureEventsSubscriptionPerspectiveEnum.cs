// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureEventsSubscription screen,
// as its generated model and controller name them (the model's getter reports Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEventsSubscriptionPerspectiveEnum
    {
        Default
    }
}
