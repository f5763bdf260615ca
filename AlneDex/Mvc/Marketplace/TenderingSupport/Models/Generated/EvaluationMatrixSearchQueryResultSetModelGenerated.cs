// Stand-in for the product's own code: the generated base of an evaluation matrix found by a search (part 001's evaluation matrix
// management screen lists them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationMatrixSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected EvaluationMatrixSearchQueryResultSetModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
        }

        public StringValueNode Name { get; set; }
    }
}
