// Stand-in for the maker's framework: the base of a management screen's controller (a search
// screen over the records of a module, with its folders, criteria and result grid).
namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class AlneDexMVCManagementControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        // True for the screens that manage records (search, folders, bulk actions).
        protected virtual bool IsMvcManagement() => true;
    }
}
