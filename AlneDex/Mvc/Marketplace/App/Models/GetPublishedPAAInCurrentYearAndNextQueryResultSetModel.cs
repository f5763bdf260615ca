// Stand-in for the product's own code: a published annual purchasing plan of this year or the next (a query row), as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetPublishedPAAInCurrentYearAndNextQueryResultSetModel : MVCEntityModelBase
    {
        public GetPublishedPAAInCurrentYearAndNextQueryResultSetModel()
        {
            AddChildNode(Year = new Int32ValueNode());
        }

        // The plan's year (the plan by its Id).
        public Int32ValueNode Year { get; set; }
    }
}
