// Stand-in for the product's own code: a value node holding how an item of a data sheet's selection is chosen.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class SelectionTypeValueNode : EnumValueNodeBase<SelectionTypeDataContract>
    {
    }
}
