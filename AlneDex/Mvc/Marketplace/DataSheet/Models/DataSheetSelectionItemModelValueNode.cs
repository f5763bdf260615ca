// Stand-in for the product's own code: a node of the model tree holding a DataSheetSelectionItemModel.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetSelectionItemModelValueNode : MVCModelValueNodeBase<DataSheetSelectionItemModel>
    {
        public DataSheetSelectionItemModelValueNode()
        {
        }

        public DataSheetSelectionItemModelValueNode(DataSheetSelectionItemModel value)
            : base(value)
        {
        }
    }
}
