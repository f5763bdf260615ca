// Stand-in for the product's own generated code: a supplier evaluation questionnaire as its edit screen (part 024's
// SupplierEvaluationQuestEdit) reads and saves it: its unique identifier, reference, description and where the evaluation is made.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SupplierEvaluationQuestModelGenerated : MVCEntityModelBase
    {
        protected SupplierEvaluationQuestModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
            EvaluationLocation = new SupplierEvaluationLocationValueNode();
            AddChildNode(EvaluationLocation);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Description { get; set; }

        public SupplierEvaluationLocationValueNode EvaluationLocation { get; set; }
    }
}
