// Stand-in for the product's own code: the base of the marketplace's support dialogs (a dialog opened over a screen, working
// on that screen's model).
namespace AlneDex.Mvc.Marketplace
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class MarketplaceSupportControllerBase<T> : MarketplaceControllerBase<T> where T : MVCInstanceModelBase, INode
    {
    }
}
