// Stand-in for the product's own code: the generated base of an evaluation scale found by a search, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class RelativeEvaluationScaleSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected RelativeEvaluationScaleSearchQueryResultSetModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            InputType = new ScaleInputTypeValueNode();
            AddChildNode(InputType);
        }

        public StringValueNode Name { get; set; }

        // How the scale's values are entered (the scale management grid shows it).
        public ScaleInputTypeValueNode InputType { get; set; }
    }
}
