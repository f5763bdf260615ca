// Stand-in for the maker's framework: the enum Fenlalio.ReferenceData.Marketplace.AuctionBaseState (the base states of an
// e-auction request, with the members its callers name; part 024's buyer dossier workspace grids compare a request's state, as an int, with them).
namespace Fenlalio.ReferenceData.Marketplace
{
    public enum AuctionBaseState
    {
        NotCreated,
        Awaiting,
        Finished,
        ConvertedToOffer
    }
}
