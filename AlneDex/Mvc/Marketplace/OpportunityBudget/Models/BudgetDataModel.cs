// Stand-in for the product's own code: the data of an opportunity budget's items (part 024's budget edit holds it): a data sheet,
// which the budget edit gives the data sheet manager as the sheet its budget items include edits.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BudgetDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public BudgetDataModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The lines of the budget's items as the budget service answered them, a row each (the data sheet manager shows them).
        public System.Collections.Generic.List<AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel> Rows { get; } = new System.Collections.Generic.List<AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel>();
    }
}
