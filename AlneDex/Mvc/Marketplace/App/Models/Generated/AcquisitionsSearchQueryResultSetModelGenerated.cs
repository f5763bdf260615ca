// Stand-in for the product's own generated code: the generated base of an acquisition found (a query row), with the members part 024's plan edit reads (typed as
// the same members of part 004's supplier models).
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Serializable lets .NET runtime serialization take the row; any member added to it must be of
    /// a serializable type, or serializing an instance throws.
    /// </summary>
    [Serializable]
    public abstract class AcquisitionsSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor is protected because the class is abstract, so only derived models build
        /// it. Each line assigns a property and registers the same node as a child in one step, so
        /// the property and the tree child are one instance; a member that is declared but not
        /// added here stays null.
        /// </summary>
        protected AcquisitionsSearchQueryResultSetModelGenerated()
        {
            AddChildNode(Description = new StringValueNode());
            AddChildNode(ExpectedBeginDate = new MonthLOVValueNode());
            AddChildNode(ExpectedDueDateReceivingReplies = new MonthLOVValueNode());
            AddChildNode(ExpectedDuration = new Int32ValueNode());
            AddChildNode(ExpectedDurationUnit = new ExpectedDurationUnitLOVValueNode());
            // BudgetOrigin is a BudgetOriginLOVValueNode here, while
            // AcquisitionsSearchForProceduresQueryResultSetModelGenerated holds it as a plain
            // string node.
            AddChildNode(BudgetOrigin = new BudgetOriginLOVValueNode());
            AddChildNode(ExpectedTotalValue = new DecimalValueNode());
            AddChildNode(ExpectedValueActualBudget = new DecimalValueNode());
            AddChildNode(FutureBudgetRequired = new BooleanValueNode());
            // FutureBudgetState, like the five flags further down, has no counterpart in
            // AcquisitionsSearchForProceduresQueryResultSetModelGenerated.
            AddChildNode(FutureBudgetState = new FutureBudgetStateLOVValueNode());
            AddChildNode(LocationCode = new StringValueNode());
            AddChildNode(ContactName = new StringValueNode());
            AddChildNode(ContactPhone = new StringValueNode());
            AddChildNode(ContactEmail = new StringValueNode());
            AddChildNode(Categories = new StringValueNode());
            // PPCUniqueName, SubProcedureTypeCode and SeleccionAbreviadaAcuerdoMarco share their
            // names and node types with the row for procedures.
            AddChildNode(PPCUniqueName = new StringValueNode());
            AddChildNode(SubProcedureTypeCode = new StringValueNode());
            AddChildNode(SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            // Each of these five flags is a separate BooleanValueNode child; no flag is derived
            // from another in this class.
            AddChildNode(HasImportErrors = new BooleanValueNode());
            AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode());
            AddChildNode(HasItemsNotRelatedToTheArticle = new BooleanValueNode());
            AddChildNode(TenderAssociatedToSMEs = new BooleanValueNode());
            AddChildNode(LotsAssociatedToSMEs = new BooleanValueNode());
            AddChildNode(BusinessOperation = new StringValueNode());
        }

        /// <summary>
        /// The setters are public, so a caller can swap a node for another instance; the new node
        /// is then not the child the constructor registered, and the tree still holds the old one.
        /// </summary>
        public StringValueNode Description { get; set; }

        public MonthLOVValueNode ExpectedBeginDate { get; set; }

        public MonthLOVValueNode ExpectedDueDateReceivingReplies { get; set; }

        public Int32ValueNode ExpectedDuration { get; set; }

        public ExpectedDurationUnitLOVValueNode ExpectedDurationUnit { get; set; }

        public BudgetOriginLOVValueNode BudgetOrigin { get; set; }

        public DecimalValueNode ExpectedTotalValue { get; set; }

        public DecimalValueNode ExpectedValueActualBudget { get; set; }

        public BooleanValueNode FutureBudgetRequired { get; set; }

        public FutureBudgetStateLOVValueNode FutureBudgetState { get; set; }

        public StringValueNode LocationCode { get; set; }

        public StringValueNode ContactName { get; set; }

        public StringValueNode ContactPhone { get; set; }

        public StringValueNode ContactEmail { get; set; }

        public StringValueNode Categories { get; set; }

        public StringValueNode PPCUniqueName { get; set; }

        public StringValueNode SubProcedureTypeCode { get; set; }

        public BooleanValueNode SeleccionAbreviadaAcuerdoMarco { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public BooleanValueNode HasImportErrors { get; set; }

        public BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        public BooleanValueNode HasItemsNotRelatedToTheArticle { get; set; }

        public BooleanValueNode TenderAssociatedToSMEs { get; set; }

        public BooleanValueNode LotsAssociatedToSMEs { get; set; }

        public StringValueNode BusinessOperation { get; set; }
    }
}
