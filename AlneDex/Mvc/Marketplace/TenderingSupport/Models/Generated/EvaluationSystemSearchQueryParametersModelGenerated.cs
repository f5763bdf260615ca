// Stand-in for the product's own code: the generated base of EvaluationSystemSearchQueryParametersModel, the criteria of an evaluation
// system search as the management screen's model holds them (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationSystemSearchQueryParametersModelGenerated : MVCInstanceModelBase
    {
        protected EvaluationSystemSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search = new StringValueNode());
            AddChildNode(TemplateName = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(TemplateSharingType = new TemplateSharingTypeValueNode());
            AddChildNode(AssociatedMarketCode = new StringValueNode());
            AddChildNode(State = new BaseStateValueNode());
            AddChildNode(OrderParam = new EvaluationSystemSearchOrderParamValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode AllWords2Search { get; set; }

        public StringValueNode TemplateName { get; set; }

        public StringValueNode Description { get; set; }

        public TemplateSharingTypeValueNode TemplateSharingType { get; set; }

        public StringValueNode AssociatedMarketCode { get; set; }

        public BaseStateValueNode State { get; set; }

        public EvaluationSystemSearchOrderParamValueNode OrderParam { get; set; }

        // The first and last row of the page asked for.
        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
