// Stand-in for the product's own code: the marketplace data sheet's answer states, as part 024's reply envelope model lists them (QuestionStates; no member read).
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DataSheetAnswerViewModelReturnModel : MVCEntityModelBase
    {
        public DataSheetAnswerViewModelReturnModel()
        {
        }
    }
}
