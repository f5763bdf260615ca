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
            AddChildNode(AnnualPurchasingPlanRelationAPPIdId = new Int64ValueNode());
            AddChildNode(Type = new TypeLOVValueNode());
            AddChildNode(TenderAssociatedToSMEs = new BooleanValueNode());
            AddChildNode(LotsAssociatedToSMEs = new BooleanValueNode());
            AddChildNode(BudgetOrigin = new BudgetOriginLOVValueNode());
            AddChildNode(FutureBudgetState = new FutureBudgetStateLOVValueNode());
            AddChildNode(CategoryIds = new StringValueNode());
            AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode());
            AddChildNode(HasItemsNotRelatedToTheArticle = new BooleanValueNode());
            AddChildNode(HasImportErrors = new BooleanValueNode());
            AddChildNode(SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode());
            AddChildNode(PPCIdId = new Int64ValueNode());
            AddChildNode(PPCUniqueName = new StringValueNode());
            AddChildNode(PPCName = new StringValueNode());
            AddChildNode(SubProcedureTypeCode = new StringValueNode());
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

        // The plan it belongs to, whether it is an acquisition or a need, and its SME flags (part 024's plan edit sets and reads them).
        public Int64ValueNode AnnualPurchasingPlanRelationAPPIdId { get; set; }

        public TypeLOVValueNode Type { get; set; }

        public BooleanValueNode TenderAssociatedToSMEs { get; set; }

        public BooleanValueNode LotsAssociatedToSMEs { get; set; }

        // Its budget's origin and state, its categories' ids, its answers and import state, its procedure profile catalog and sub procedure type (part 024's acquisition dialog edits them).
        public BudgetOriginLOVValueNode BudgetOrigin { get; set; }

        public FutureBudgetStateLOVValueNode FutureBudgetState { get; set; }

        public StringValueNode CategoryIds { get; set; }

        public BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        public BooleanValueNode HasItemsNotRelatedToTheArticle { get; set; }

        public BooleanValueNode HasImportErrors { get; set; }

        public BooleanValueNode SeleccionAbreviadaAcuerdoMarco { get; set; }

        public Int64ValueNode PPCIdId { get; set; }

        public StringValueNode PPCUniqueName { get; set; }

        public StringValueNode PPCName { get; set; }

        public StringValueNode SubProcedureTypeCode { get; set; }
    }
}
