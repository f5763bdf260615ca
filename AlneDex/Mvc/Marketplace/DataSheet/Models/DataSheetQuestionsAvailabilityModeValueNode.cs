// Stand-in for the product's own code: a value node holding the availability mode of a data sheet's questions.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class DataSheetQuestionsAvailabilityModeValueNode : EnumValueNodeBase<DataSheetQuestionsAvailabilityModeDataContract>
    {
        public DataSheetQuestionsAvailabilityModeValueNode()
        {
        }

        public DataSheetQuestionsAvailabilityModeValueNode(DataSheetQuestionsAvailabilityModeDataContract? value)
            : base(value)
        {
        }
    }
}
