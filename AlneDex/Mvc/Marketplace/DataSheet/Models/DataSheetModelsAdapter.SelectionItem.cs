// Stand-in for the product's own code: an item of a data sheet's selection to its contract, which part 024's negotiation request
// edit sends back to reset the item's selection.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using AlneDex.Services.Community.Contracts.Query;

    public static partial class DataSheetModelsAdapter
    {
        public static DataSheetSelectionItemDataContract Transform(this DataSheetSelectionItemModel model)
        {
            if (model == null)
                return null;
            return new DataSheetSelectionItemDataContract
            {
                Type = model.Type.Value,
                OutlineId = model.OutlineId.Value,
                BusinessItemId = model.BusinessItemId.Value,
                BusinessItemLineId = model.BusinessItemLineId.Value,
                ItemType = model.ItemType.Value
            };
        }
    }
}
