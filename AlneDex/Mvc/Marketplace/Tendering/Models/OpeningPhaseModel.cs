// Stand-in for the product's own code: the marketplace opening phase, as the screens' models hold it (part 024); its members are its
// generated base's.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class OpeningPhaseModel : OpeningPhaseModelGenerated
    {
    }
}
