// Stand-in for the product's own code: the marketplace language of a buyer dossier, as the buyer dossier holds its list (part 024); its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class DossierLanguageModel : Generated.DossierLanguageModelGenerated
    {
    }
}
