// Stand-in for the product's own code: a node of the model tree holding the state of the import of a reply's price list (part 024's procedure reply edit).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyPriceListImportStateValueNode : EnumValueNodeBase<ReplyPriceListImportStateDataContract>
    {
    }
}
