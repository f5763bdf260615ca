// Stand-in for the product's own code: a value node holding the type of a data sheet.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class DataSheetTypeValueNode : EnumValueNodeBase<DataSheetTypeDataContract>
    {
        public DataSheetTypeValueNode()
        {
        }

        public DataSheetTypeValueNode(DataSheetTypeDataContract? value)
            : base(value)
        {
        }
    }
}
