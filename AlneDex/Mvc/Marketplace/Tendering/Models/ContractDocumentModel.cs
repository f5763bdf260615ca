// Stand-in for the product's own code: a marketplace contract document, as the list of contract documents holds it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ContractDocumentModel : ContractDocumentModelGenerated
    {
    }
}
