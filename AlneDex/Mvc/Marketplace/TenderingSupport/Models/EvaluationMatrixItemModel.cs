// Stand-in for the product's own code: an item of an evaluation matrix (a question's item or option): its description, weight and the scale that scores it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationMatrixItemModel : MVCEntityModelBase
    {
        public EvaluationMatrixItemModel()
        {
            AddChildNode(Descriptor = new StringValueNode());
            AddChildNode(WeightPercentage = new DecimalValueNode());
            AddChildNode(ScaleId = new Int64ValueNode());
        }

        public StringValueNode Descriptor { get; set; }
        public DecimalValueNode WeightPercentage { get; set; }
        public Int64ValueNode ScaleId { get; set; }
    }
}
