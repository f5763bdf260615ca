// Stand-in for the product's own code: the generated base of a supplier evaluation (part 024's supplier evaluation edit), with the
// members its screen reads (its identifier, reference, notes, where it is made, the document it is made on and its questionnaire).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SupplierEvaluationModelGenerated : MVCEntityModelBase
    {
        protected SupplierEvaluationModelGenerated()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Notes = new StringValueNode());
            AddChildNode(EvaluationLocation = new SupplierEvaluationLocationValueNode());
            AddChildNode(DocumentUniqueIdentifier = new StringValueNode());
            AddChildNode(Data = new SupplierEvaluationDataModelValueNode());
            // The evaluation's reference is required: the edit's Save and SaveAndReturn validate it alone before saving.
            Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Notes { get; set; }

        // Where the evaluation is made (award, marketplace, reply analysis).
        public SupplierEvaluationLocationValueNode EvaluationLocation { get; set; }

        // The document (award, reply) the evaluation is made on.
        public StringValueNode DocumentUniqueIdentifier { get; set; }

        // The evaluation's questionnaire (a data sheet), which the screen's questionnaire include shows.
        public SupplierEvaluationDataModelValueNode Data { get; set; }
    }
}
