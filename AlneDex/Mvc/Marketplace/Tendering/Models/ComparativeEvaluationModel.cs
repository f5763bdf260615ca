// Stand-in for the product's own code: the marketplace comparative evaluation, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ComparativeEvaluationModel : MVCEntityModelBase
    {
        public ComparativeEvaluationModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            EvaluationConfigItemId = new Int64ValueNode();
            AddChildNode(EvaluationConfigItemId);
            QualificationItems = new AwardQualificationItemModelValueNodeCollectionValueNode();
            AddChildNode(QualificationItems);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Reference { get; set; }

        // The evaluation configuration item the evaluation follows.
        public Int64ValueNode EvaluationConfigItemId { get; set; }

        // The qualification items of the evaluation.
        public AwardQualificationItemModelValueNodeCollectionValueNode QualificationItems { get; set; }
    }
}
