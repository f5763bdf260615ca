// Stand-in for the product's own code: an item of a data sheet's selection (its outline, business item, line and item type, and
// how it is chosen), which part 024's negotiation request edit resets when its lot is no longer negotiated.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DataSheetSelectionItemModel : MVCEntityModelBase
    {
        public DataSheetSelectionItemModel()
        {
            AddChildNode(Type = new SelectionTypeValueNode());
            AddChildNode(OutlineId = new Int64ValueNode());
            AddChildNode(BusinessItemId = new Int64ValueNode());
            AddChildNode(BusinessItemLineId = new Int64ValueNode());
            AddChildNode(ItemType = new StringValueNode());
        }

        public SelectionTypeValueNode Type { get; set; }

        public Int64ValueNode OutlineId { get; set; }

        public Int64ValueNode BusinessItemId { get; set; }

        public Int64ValueNode BusinessItemLineId { get; set; }

        public StringValueNode ItemType { get; set; }
    }
}
