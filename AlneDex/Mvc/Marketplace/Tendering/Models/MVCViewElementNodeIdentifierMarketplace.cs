// Stand-in for the product's own code: the marketplace's identifier of the node a view element shows, as part 024's amendment
// settings dialog gives it to its payment plan's choice (its field's name, label and sentence code): the framework's element node
// identifier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class MVCViewElementNodeIdentifierMarketplace : MVCViewElementNodeIdentifier
    {
        public MVCViewElementNodeIdentifierMarketplace(INode node)
            : base(node)
        {
        }
    }
}
