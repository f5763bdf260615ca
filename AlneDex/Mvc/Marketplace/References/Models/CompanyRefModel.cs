// Stand-in for the product's own code: a company of the marketplace references, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefModel : MVCEntityModelBase
    {
    }
}
