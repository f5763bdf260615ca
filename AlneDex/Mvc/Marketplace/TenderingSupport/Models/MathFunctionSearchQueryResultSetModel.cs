// Stand-in for the product's own code: a math function found by a search (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MathFunctionSearchQueryResultSetModel : MVCEntityModelBase
    {
        public MathFunctionSearchQueryResultSetModel()
        {
            AddChildNode(Label = new StringValueNode());
            AddChildNode(TemplateSharingType = new TemplateSharingTypeValueNode());
        }

        // The name of the function found.
        public StringValueNode Label { get; set; }

        // Who the function is shared with (the management screen's type column).
        public TemplateSharingTypeValueNode TemplateSharingType { get; set; }
    }
}
