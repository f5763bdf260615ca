// Stand-in for the product's own code: a node of the model tree holding a DataSheetAnswerViewModelReturnModel.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetAnswerViewModelReturnModelValueNode : MVCModelValueNodeBase<DataSheetAnswerViewModelReturnModel>
    {
        public DataSheetAnswerViewModelReturnModelValueNode()
        {
        }

        public DataSheetAnswerViewModelReturnModelValueNode(DataSheetAnswerViewModelReturnModel value)
            : base(value)
        {
        }
    }
}
