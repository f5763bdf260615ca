// Stand-in for the product's own generated code: the criteria of the annual purchasing plan search (part 024's plan management), with the
// members its callers read; the year as the text of the year drop-down.
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Each search criterion is its own value node, registered as a child of this model, so the
    /// criteria form a node tree and are not plain fields.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each line creates a node, assigns it to its property and registers it in one expression,
        /// so the property and the registered child are the same instance. The setters are
        /// auto-properties and never call AddChildNode, so assigning a new node to a property later
        /// leaves the old node in the tree.
        /// </summary>
        protected AnnualPurchasingPlanSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is neither declared nor created in this class; this line registers
            // the inherited member as it stands when this constructor runs.
            AddChildNode(AllWords2Search);
            AddChildNode(Year = new StringValueNode());
            // Publishing date, version date and the global budget value each come as a From and To
            // pair bounding a range.
            AddChildNode(PublishingDateFrom = new DateTimeValueNode());
            AddChildNode(PublishingDateTo = new DateTimeValueNode());
            AddChildNode(VersionDateFrom = new DateTimeValueNode());
            AddChildNode(VersionDateTo = new DateTimeValueNode());
            AddChildNode(LocationCode = new StringValueNode());
            AddChildNode(BusinessOperationId = new Int64ValueNode());
            AddChildNode(BudgetGlobalValueFrom = new DecimalValueNode());
            AddChildNode(BudgetGlobalValueTo = new DecimalValueNode());
            AddChildNode(BaseState = new AppStateValueNode());
            AddChildNode(CreateAuthor = new StringValueNode());
            AddChildNode(VersionAuthor = new StringValueNode());
            // OrderParam carries the sort order of the results as its own node type.
            AddChildNode(OrderParam = new AnnualPurchasingPlanSearchOrderParamDataContractValueNode());
            // StartIdx and EndIdx give the window of rows requested, held as 64-bit values.
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode Year { get; set; }

        public DateTimeValueNode PublishingDateFrom { get; set; }

        public DateTimeValueNode PublishingDateTo { get; set; }

        public DateTimeValueNode VersionDateFrom { get; set; }

        public DateTimeValueNode VersionDateTo { get; set; }

        public StringValueNode LocationCode { get; set; }

        public Int64ValueNode BusinessOperationId { get; set; }

        public DecimalValueNode BudgetGlobalValueFrom { get; set; }

        public DecimalValueNode BudgetGlobalValueTo { get; set; }

        public AppStateValueNode BaseState { get; set; }

        public StringValueNode CreateAuthor { get; set; }

        public StringValueNode VersionAuthor { get; set; }

        public AnnualPurchasingPlanSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
