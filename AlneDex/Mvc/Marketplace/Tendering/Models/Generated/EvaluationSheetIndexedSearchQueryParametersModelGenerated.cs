// Stand-in for the product's own generated code: the criteria of the evaluation sheet search, with the members its callers read (part 024's evaluation sheet management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// As with the comparative evaluation search, the attribute is not inherited by derived types,
    /// so each derived type must be marked again to be serialized.
    /// </summary>
    [Serializable]
    public abstract class EvaluationSheetIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected EvaluationSheetIndexedSearchQueryParametersModelGenerated()
        {
            // AllWords2Search comes from the base class, not from this constructor. Adding it
            // first puts it ahead of this search's own criteria in the child order.
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // OrderParam is the only criterion whose node type is specific to the evaluation sheet
            // search; the other criteria use shared node types.
            OrderParam = new EvaluationSheetIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// Replacing a criterion through its setter only changes the property; the tree keeps the
        /// node the constructor added.
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public EvaluationSheetIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
