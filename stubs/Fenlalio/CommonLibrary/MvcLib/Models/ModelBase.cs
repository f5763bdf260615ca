// Stand-in for the maker's framework: the model base through which the other generator version's screens read a management model's
// state when they build their actions' arguments (the TSA rules bulk action's search button: its perspective, init action, paging and
// search state). A model so read gives that state (each member answers the model's own node or value).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public interface ModelBase
    {
        object CurrentPerspective { get; }

        object InitAction { get; }

        object PageNumber { get; }

        object StartIndex { get; }

        object EndIndex { get; }

        object CurrentPagingStyle { get; }

        object SearchExecuted { get; }
    }
}
