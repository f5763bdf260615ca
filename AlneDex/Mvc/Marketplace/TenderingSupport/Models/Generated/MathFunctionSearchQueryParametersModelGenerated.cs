// Stand-in for the product's own code: the generated base of MathFunctionSearchQueryParametersModel, the criteria of a math function
// search as the management screen's model holds them (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MathFunctionSearchQueryParametersModelGenerated : MVCInstanceModelBase
    {
        protected MathFunctionSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(TemplateSharingType = new TemplateSharingTypeValueNode());
            AddChildNode(OrderParam = new MathFunctionSearchOrderParamValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode AllWords2Search { get; set; }

        public StringValueNode Label { get; set; }

        public TemplateSharingTypeValueNode TemplateSharingType { get; set; }

        public MathFunctionSearchOrderParamValueNode OrderParam { get; set; }

        // The first and last row of the page asked for.
        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
