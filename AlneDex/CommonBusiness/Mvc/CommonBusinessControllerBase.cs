// Product stand-in: the base of the CommonBusiness screens' controllers (and of the community
// screens' base), a screen controller of the framework with its model.
namespace AlneDex.CommonBusiness.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class CommonBusinessControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}
