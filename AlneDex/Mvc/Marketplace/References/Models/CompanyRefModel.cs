// Stand-in for the product's own code: a company of the marketplace references, as the buyer dossier edit model holds it (its members
// are in its generated base).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;

    [Serializable]
    public class CompanyRefModel : CompanyRefModelGenerated
    {
    }
}
