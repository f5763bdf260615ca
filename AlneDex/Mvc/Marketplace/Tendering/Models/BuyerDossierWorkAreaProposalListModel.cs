// Stand-in for the product's own code: a reply (proposal) of the buyer dossier work area's replies list, as the screens' models hold it (part 024's buyer work area). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierWorkAreaProposalListModel : Generated.BuyerDossierWorkAreaProposalListModelGenerated
    {
    }
}
