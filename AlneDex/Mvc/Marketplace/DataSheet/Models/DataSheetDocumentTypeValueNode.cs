// Stand-in for the product's own code: a value node holding the type of a data sheet's document.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class DataSheetDocumentTypeValueNode : EnumValueNodeBase<DataSheetDocumentTypeDataContract>
    {
        public DataSheetDocumentTypeValueNode()
        {
        }

        public DataSheetDocumentTypeValueNode(DataSheetDocumentTypeDataContract? value)
            : base(value)
        {
        }
    }
}
