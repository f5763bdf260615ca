// Stand-in for the product's own code: puts a party (data contract) into a party model. The party model that the screens hold
// derives from the party's generated base here (part 024 holds it), so the transform is written on that base and gives back the
// model it is given (a new one of that type when none is given).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A party: its name into the given model (the bids assessment report's managing authority).
        public static TParty Transform<TParty>(TParty model, PartyDataContract dataContract)
            where TParty : Generated.PartyModelGenerated, new()
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new TParty();
            model.Name.Value = dataContract.Name;
            return model;
        }
    }
}
