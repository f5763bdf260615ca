// Stand-in for the product's own code: a comparative analysis of a PPI as the buyer dossier work area's comparative maps widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetComparativeAnalysisByPPIQueryResultSetModel : Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated
    {
        public GetComparativeAnalysisByPPIQueryResultSetModel()
        {
        }
    }
}
