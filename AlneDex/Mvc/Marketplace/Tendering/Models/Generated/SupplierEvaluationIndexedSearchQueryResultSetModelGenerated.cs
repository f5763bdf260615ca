// Stand-in for the product's own generated code: a supplier evaluation found by the search (its unique identifier, reference, supplier's name, request name, document and where it was made), with the members its callers read (part 024's supplier evaluation management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SupplierEvaluationIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected SupplierEvaluationIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            DocumentUniqueIdentifier = new StringValueNode();
            AddChildNode(DocumentUniqueIdentifier);
            EvaluationLocation = new SupplierEvaluationLocationValueNode();
            AddChildNode(EvaluationLocation);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode DocumentUniqueIdentifier { get; set; }

        public SupplierEvaluationLocationValueNode EvaluationLocation { get; set; }
    }
}
