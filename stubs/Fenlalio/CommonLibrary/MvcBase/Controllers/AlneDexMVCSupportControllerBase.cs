// Stand-in for the maker's framework: the base of a support screen's controller (a screen
// opened from another one, in a dialog, that hands its result back to its opener).
namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class AlneDexMVCSupportControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}
