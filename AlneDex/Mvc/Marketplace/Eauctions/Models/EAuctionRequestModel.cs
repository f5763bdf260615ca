// Stand-in for the product's own code: the e-auction request of a procedure, as part 024's contract notice view model holds it (its
// dialogs only make it anew, empty).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EAuctionRequestModel : MVCEntityModelBase
    {
    }
}
