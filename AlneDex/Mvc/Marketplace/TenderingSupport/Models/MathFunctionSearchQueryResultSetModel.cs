// Stand-in for the product's own code: a math function found by a search (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MathFunctionSearchQueryResultSetModel : MVCEntityModelBase
    {
        public MathFunctionSearchQueryResultSetModel()
        {
            AddChildNode(Label = new StringValueNode());
        }

        // The name of the function found.
        public StringValueNode Label { get; set; }
    }
}
