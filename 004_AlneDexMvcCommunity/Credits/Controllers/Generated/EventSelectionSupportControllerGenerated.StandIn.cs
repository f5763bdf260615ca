// Stand-in for the product's own code: the piece of the generated event selection dialog controller that holds the paging of its
// grid of events, which the first commit's pieces call (and the dialog's controller overrides) but do not hold.
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class EventSelectionSupportControllerGenerated
    {
        // Moves the grid of events to the page asked for (the dialog's controller also fetches the rows it lacks).
        protected virtual ActionResult EventsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
