// Stand-in for the product's own code: the e-auction request of a procedure, as part 024's contract notice view model holds it (its
// dialogs only make it anew, empty; the view shows its dates and automatic extra time settings).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;

    [Serializable]
    public class EAuctionRequestModel : Generated.EAuctionRequestModelGenerated
    {
    }
}
