// Stand-in for the maker's framework: the view of the global search screen (its elements, as the controller builds them).
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class GlobalSearchView : MVCCommonViewPage<GlobalSearchModel>
    {
    }
}
