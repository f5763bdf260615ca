// Stand-in for the product's own code: a row of the search of a comparative analysis's item lines: one property (Key, Value) of a
// line (LineIdentifier) as the service answers it; the Code and Description the ConvertBusinessItemLineSupport dialog (part 024)
// folds a line's rows into.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel : MVCInstanceModelBase
    {
        public BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel()
        {
            AddChildNode(LineIdentifier = new StringValueNode());
            AddChildNode(Key = new StringValueNode());
            AddChildNode(Value = new StringValueNode());
            AddChildNode(Code = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        public StringValueNode LineIdentifier { get; set; }

        public StringValueNode Key { get; set; }

        public StringValueNode Value { get; set; }

        public StringValueNode Code { get; set; }

        public StringValueNode Description { get; set; }
    }
}
