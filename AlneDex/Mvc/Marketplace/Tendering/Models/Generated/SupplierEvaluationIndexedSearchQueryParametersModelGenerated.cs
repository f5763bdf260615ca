// Stand-in for the product's own generated code: the criteria of the supplier evaluation search, with the members its callers read (part 024's supplier evaluation management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds the criteria of the supplier evaluation search. Its fields mirror the search's row
    /// type: identifier, reference, request name, document and location, with SupplierCompany where
    /// the row has Name. It adds a state, a creation date range, a sort order and an index pair.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Base class constructors run before this body, so AllWords2Search, which this class never
        /// assigns, is the node the base class holds. It is registered first, and then each
        /// criterion is created and registered in turn.
        /// </summary>
        protected SupplierEvaluationIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            SupplierCompany = new StringValueNode();
            AddChildNode(SupplierCompany);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            DocumentUniqueIdentifier = new StringValueNode();
            AddChildNode(DocumentUniqueIdentifier);
            EvaluationLocation = new SupplierEvaluationLocationValueNode();
            AddChildNode(EvaluationLocation);
            // State is a 32-bit integer node here, whereas the sales contract integration search
            // keeps its state as a string node, so a value set on it must be a number.
            State = new Int32ValueNode();
            AddChildNode(State);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            OrderParam = new SupplierEvaluationIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode SupplierCompany { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode DocumentUniqueIdentifier { get; set; }

        /// <summary>
        /// This uses the same node type as the row's EvaluationLocation, so a location read from a
        /// row fits this criterion's node type.
        /// </summary>
        public SupplierEvaluationLocationValueNode EvaluationLocation { get; set; }

        public Int32ValueNode State { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public SupplierEvaluationIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
