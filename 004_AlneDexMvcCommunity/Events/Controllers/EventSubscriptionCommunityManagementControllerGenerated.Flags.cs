// Stand-in for the product's own code: the flags that the main piece of the community event subscription management's generated
// controller (another generator version) raises when an action's argument is bound, and that no piece declares: one per action, set
// when one of its arguments is given.
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated
    {
        protected bool HasIndexParamsChanged { get; set; }

        protected bool HasQuickSearchChanged { get; set; }

        protected bool HasQuickSearchAjaxParamsChanged { get; set; }

        protected bool HasAdvancedSearchChanged { get; set; }

        protected bool HasAdvancedSearchAjaxParamsChanged { get; set; }

        protected bool HasChangePagingStyleParamsChanged { get; set; }

        protected bool HasResultListGoToPageParamsChanged { get; set; }

        protected bool HasSaveSearchAjaxParamsChanged { get; set; }
    }
}
