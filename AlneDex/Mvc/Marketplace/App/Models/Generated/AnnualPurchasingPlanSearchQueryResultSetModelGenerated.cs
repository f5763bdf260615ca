// Stand-in for the product's own generated code: a plan found by the annual purchasing plan search (part 024's plan management), with the
// members its callers read.
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// One plan found by the search, held as a tree of value nodes registered in the constructor in
    /// the same way as the criteria model.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected AnnualPurchasingPlanSearchQueryResultSetModelGenerated()
        {
            // Year is an Int32 node here, while the Year criterion is a string node, so copying a
            // found year into the criteria needs a conversion.
            AddChildNode(Year = new Int32ValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(BaseState = new AppStateValueNode());
            // PublishingDate and VersionDate are the single values that the criteria's From and To
            // date ranges are matched against.
            AddChildNode(PublishingDate = new DateTimeValueNode());
            AddChildNode(VersionDate = new DateTimeValueNode());
            AddChildNode(CreateAuthor = new StringValueNode());
            AddChildNode(VersionAuthor = new StringValueNode());
            // BudgetGlobalValue is a decimal node, and the row carries the CurrencyCode and
            // DecimalPlaces count that go with that amount.
            AddChildNode(BudgetGlobalValue = new DecimalValueNode());
            AddChildNode(CurrencyCode = new StringValueNode());
            AddChildNode(DecimalPlaces = new Int16ValueNode());
            AddChildNode(PublishVersionId = new Int64ValueNode());
        }

        public Int32ValueNode Year { get; set; }

        public StringValueNode Description { get; set; }

        // The plan's state as its text, and as the state itself.
        public StringValueNode State { get; set; }

        public AppStateValueNode BaseState { get; set; }

        public DateTimeValueNode PublishingDate { get; set; }

        public DateTimeValueNode VersionDate { get; set; }

        public StringValueNode CreateAuthor { get; set; }

        public StringValueNode VersionAuthor { get; set; }

        public DecimalValueNode BudgetGlobalValue { get; set; }

        public StringValueNode CurrencyCode { get; set; }

        public Int16ValueNode DecimalPlaces { get; set; }

        public Int64ValueNode PublishVersionId { get; set; }
    }
}
