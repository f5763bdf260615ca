// Stand-in for the product's own generated code (not in the first commit): the init actions of the ProcedureEventsSubscription screen,
// as its generated model and controller name them (the model's getter reports Subscribe for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEventsSubscriptionInitActionEnum
    {
        Subscribe
    }
}
