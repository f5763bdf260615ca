// Stand-in for the product's own code: an auction both ways, which part 024's negotiation request edit calls (its init's auction,
// its save and the auction the save gives back).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    public static partial class EauctionsModelsAdapter
    {
        // An auction: into the given model (a new one when none is given).
        public static AuctionModel Transform(this AuctionModel model, AuctionDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new AuctionModel();
            return model;
        }

        public static AuctionDataContract Transform(this AuctionModel model)
        {
            if (model == null)
                return null;
            return new AuctionDataContract();
        }
    }
}
