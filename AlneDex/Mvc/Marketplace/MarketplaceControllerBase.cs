// Stand-in for the product's own code: the base of the marketplace screens' controllers (the
// evaluation, business-line and financial screens derive their bases from it), a screen
// controller of the framework with its model.
namespace AlneDex.Mvc.Marketplace
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class MarketplaceControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}
