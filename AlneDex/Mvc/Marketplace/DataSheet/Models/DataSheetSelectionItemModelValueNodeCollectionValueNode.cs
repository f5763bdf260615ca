// Stand-in for the product's own code: a node of the model tree holding a list of DataSheetSelectionItemModel nodes.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetSelectionItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<DataSheetSelectionItemModelValueNode, DataSheetSelectionItemModel>
    {
    }
}
