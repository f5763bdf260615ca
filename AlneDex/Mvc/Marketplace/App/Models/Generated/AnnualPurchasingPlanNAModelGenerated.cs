// Stand-in for the product's own generated code: the generated base of a planned acquisition or need of an annual purchasing plan,
// as part 024's planned acquisition view reads it (the node types of part 004's supplier copy of the same model).
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AnnualPurchasingPlanNAModelGenerated : MVCEntityModelBase
    {
        protected AnnualPurchasingPlanNAModelGenerated()
        {
            AddChildNode(Description = new StringValueNode());
            AddChildNode(ExpectedBeginDate = new MonthLOVValueNode());
            AddChildNode(ExpectedDueDateReceivingReplies = new MonthLOVValueNode());
            AddChildNode(ExpectedDuration = new Int32ValueNode());
            AddChildNode(ExpectedDurationUnit = new ExpectedDurationUnitLOVValueNode());
            AddChildNode(ExpectedTotalValue = new DecimalValueNode());
            AddChildNode(ExpectedValueActualBudget = new DecimalValueNode());
            AddChildNode(FutureBudgetRequired = new BooleanValueNode());
            AddChildNode(ContactName = new StringValueNode());
            AddChildNode(ContactPhone = new StringValueNode());
            AddChildNode(ContactEmail = new StringValueNode());
            AddChildNode(Categories = new StringValueNode());
            AddChildNode(OperationId = new Int64ValueNode());
            AddChildNode(LocationCode = new StringValueNode());
            AddChildNode(LocationVersion = new StringValueNode());
            AddChildNode(LocationNorm = new StringValueNode());
        }

        public StringValueNode Description { get; set; }

        // The months of the expected begin and of the expected due date for receiving replies.
        public MonthLOVValueNode ExpectedBeginDate { get; set; }

        public MonthLOVValueNode ExpectedDueDateReceivingReplies { get; set; }

        public Int32ValueNode ExpectedDuration { get; set; }

        public ExpectedDurationUnitLOVValueNode ExpectedDurationUnit { get; set; }

        public DecimalValueNode ExpectedTotalValue { get; set; }

        public DecimalValueNode ExpectedValueActualBudget { get; set; }

        public BooleanValueNode FutureBudgetRequired { get; set; }

        public StringValueNode ContactName { get; set; }

        public StringValueNode ContactPhone { get; set; }

        public StringValueNode ContactEmail { get; set; }

        // The category codes, joined with ";" (as the add acquisition dialog stores them).
        public StringValueNode Categories { get; set; }

        public string[] ListOfCategories
        {
            get { return Categories.HasValue ? Categories.Value.Split(';') : new string[0]; }
        }

        // The business operation of the acquisition.
        public Int64ValueNode OperationId { get; set; }

        public StringValueNode LocationCode { get; set; }

        public StringValueNode LocationVersion { get; set; }

        public StringValueNode LocationNorm { get; set; }
    }
}
