// Stand-in for the product's own code: an auction of a procedure request, as part 024's procedure edit model holds it (its members
// are in its generated base).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;

    [Serializable]
    public class AuctionModel : Generated.AuctionModelGenerated
    {
    }
}
