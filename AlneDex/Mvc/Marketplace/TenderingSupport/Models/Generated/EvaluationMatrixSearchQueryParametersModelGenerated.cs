// Stand-in for the product's own code: the generated base of EvaluationMatrixSearchQueryParametersModel, the criteria of an evaluation
// matrix search as the management screen's model holds them (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationMatrixSearchQueryParametersModelGenerated : MVCInstanceModelBase
    {
        protected EvaluationMatrixSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(OrderParam = new EvaluationMatrixSearchOrderParamValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode AllWords2Search { get; set; }

        public StringValueNode Name { get; set; }

        public EvaluationMatrixSearchOrderParamValueNode OrderParam { get; set; }

        // The first and last row of the page asked for.
        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
