// Stand-in for the product's own code: a node of the model tree holding the type of a business item line (header, chapter, item, alternative ...).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ItemLineTypeValueNode : EnumValueNodeBase<ItemLineTypeDataContract>
    {
    }
}
