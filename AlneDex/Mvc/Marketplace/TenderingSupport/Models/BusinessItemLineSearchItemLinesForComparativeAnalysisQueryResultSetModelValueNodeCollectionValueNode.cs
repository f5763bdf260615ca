// Stand-in for the product's own code: a node of the model tree holding a list of BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel nodes (part 024's business item line map model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode, BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel>
    {
    }
}
