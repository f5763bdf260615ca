// Stand-in for the product's own code: puts a request's data (its data sheet) as the services give it into its model (the buyer
// catalogue items list's init gives the catalogue's so).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The request's data: into the given model (a new one when none is given); the data contract names no member.
        public static RequestDataModel Transform(RequestDataModel model, RequestDataDataContract dataContract)
        {
            if (model == null)
                model = new RequestDataModel();
            return model;
        }
    }
}
