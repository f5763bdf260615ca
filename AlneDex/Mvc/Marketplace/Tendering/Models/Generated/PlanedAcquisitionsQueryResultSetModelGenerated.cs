// Stand-in for the product's own code: the generated base of the model below (PlanedAcquisitionsQueryResultSetModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PlanedAcquisitionsQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected PlanedAcquisitionsQueryResultSetModelGenerated()
        {
            AddChildNode(BusinessOperation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Categories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ExpectedTotalValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(Origin = new AlneDex.Mvc.Marketplace.App.Models.OriginLOVValueNode());
            AddChildNode(PPCUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(SeleccionAbreviadaAcuerdoMarco = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(SubProcedureTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(BudgetOrigin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(RowId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Categories { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ExpectedTotalValue { get; set; }

        public AlneDex.Mvc.Marketplace.App.Models.OriginLOVValueNode Origin { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPCUniqueName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SeleccionAbreviadaAcuerdoMarco { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SubProcedureTypeCode { get; set; }

        // Members part 024's procedure edit reads: the budget origin as the code its planned acquisitions grid prefixes with
        // "CommonLibrary.Common.BudgetOriginLOV." and compares with a string; the row's id its selection box sends to UpdateSelectedAcquisitions(long? id, ..).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetOrigin { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RowId { get; set; }
    }
}
