// Stand-in for the product's own generated code: a supplier evaluation questionnaire found by the search (its unique identifier, reference and where the evaluation is made), with the members its callers read (part 024's supplier evaluation questionnaire management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SupplierEvaluationQuestIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected SupplierEvaluationQuestIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            EvaluationLocation = new SupplierEvaluationLocationValueNode();
            AddChildNode(EvaluationLocation);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public SupplierEvaluationLocationValueNode EvaluationLocation { get; set; }
    }
}
