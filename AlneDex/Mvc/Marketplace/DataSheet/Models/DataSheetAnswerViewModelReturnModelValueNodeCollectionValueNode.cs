// Stand-in for the product's own code: a node of the model tree holding a list of DataSheetAnswerViewModelReturnModel nodes.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetAnswerViewModelReturnModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<DataSheetAnswerViewModelReturnModelValueNode, DataSheetAnswerViewModelReturnModel>
    {
    }
}
