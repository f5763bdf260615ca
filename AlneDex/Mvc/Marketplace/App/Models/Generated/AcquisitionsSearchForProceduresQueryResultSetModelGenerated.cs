// Stand-in for the product's own generated code: the generated base of an acquisition found for a procedure (a query row), with the
// members part 024's planned acquisitions search dialog shows.
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AcquisitionsSearchForProceduresQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected AcquisitionsSearchForProceduresQueryResultSetModelGenerated()
        {
            AddChildNode(Categories = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(BudgetOrigin = new StringValueNode());
            AddChildNode(ExpectedTotalValue = new DecimalValueNode());
            AddChildNode(BusinessOperation = new StringValueNode());
            AddChildNode(PPCUniqueName = new StringValueNode());
            AddChildNode(SubProcedureTypeCode = new StringValueNode());
            AddChildNode(SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode());
        }

        // The acquisition's category codes, separated by ';'.
        public StringValueNode Categories { get; set; }

        public StringValueNode Description { get; set; }

        // The origin of its budget (a value of the budget origin list).
        public StringValueNode BudgetOrigin { get; set; }

        public DecimalValueNode ExpectedTotalValue { get; set; }

        // The name of its business operation.
        public StringValueNode BusinessOperation { get; set; }

        // The procedure profile and sub-procedure type planned for it, and whether it is planned under a framework agreement.
        public StringValueNode PPCUniqueName { get; set; }

        public StringValueNode SubProcedureTypeCode { get; set; }

        public BooleanValueNode SeleccionAbreviadaAcuerdoMarco { get; set; }
    }
}
