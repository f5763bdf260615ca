// Stand-in for the product's own code: the criteria of the search of a comparative analysis's item lines, as the business item line
// map's model holds them (part 024's ConvertBusinessItemLineSupport dialog types its quick search into them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel : MVCInstanceModelBase
    {
        public BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel()
        {
            AddChildNode(QuickSearch = new StringValueNode());
        }

        public StringValueNode QuickSearch { get; set; }
    }
}
