// Stand-in for the product's own code: a value node holding the summary mode of a data sheet.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class DataSheetSummaryModeValueNode : EnumValueNodeBase<DataSheetSummaryModeDataContract>
    {
        public DataSheetSummaryModeValueNode()
        {
        }

        public DataSheetSummaryModeValueNode(DataSheetSummaryModeDataContract? value)
            : base(value)
        {
        }
    }
}
