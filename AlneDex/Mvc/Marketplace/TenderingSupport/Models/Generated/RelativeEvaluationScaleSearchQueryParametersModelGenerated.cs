// Stand-in for the product's own code: the generated base of RelativeEvaluationScaleSearchQueryParametersModel, the criteria of a
// relative evaluation scale search as the management screen's model holds them (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class RelativeEvaluationScaleSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected RelativeEvaluationScaleSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(InputType = new ScaleInputTypeValueNode());
            AddChildNode(OrderParam = new RelativeEvaluationScaleSearchOrderParamValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public ScaleInputTypeValueNode InputType { get; set; }

        public RelativeEvaluationScaleSearchOrderParamValueNode OrderParam { get; set; }

        // The first and last row of the page asked for.
        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
