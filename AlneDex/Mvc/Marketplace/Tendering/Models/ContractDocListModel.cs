// Stand-in for the product's own code: the marketplace list of contract documents, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ContractDocListModel : ContractDocListModelGenerated
    {
    }
}
