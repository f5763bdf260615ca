// Stand-in for the product's own code: a node of the model tree holding a BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel (part 024's business item line map model holds a list of them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode : MVCModelValueNodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel>
    {
        public BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode()
        {
        }

        public BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode(BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
