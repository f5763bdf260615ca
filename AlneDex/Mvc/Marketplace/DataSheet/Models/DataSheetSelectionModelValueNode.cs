// Stand-in for the product's own code: a node of the model tree holding a DataSheetSelectionModel.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetSelectionModelValueNode : MVCModelValueNodeBase<DataSheetSelectionModel>
    {
        public DataSheetSelectionModelValueNode()
        {
        }

        public DataSheetSelectionModelValueNode(DataSheetSelectionModel value)
            : base(value)
        {
        }
    }
}
