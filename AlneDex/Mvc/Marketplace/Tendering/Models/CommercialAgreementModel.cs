// Stand-in for the product's own code: the marketplace commercial agreement, as the buyer dossier holds its list (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CommercialAgreementModel : MVCEntityModelBase
    {
    }
}
