// Stand-in for the product's own code: the transform of the parameters of the business operations' indexed search into the model
// part 024's opportunity dossier creation keeps them in.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using AlneDex.Services.Community.Contracts.SupportData;

    public static partial class OperationsModelsAdapter
    {
        public static OperationIndexedSearchQueryParametersModel Transform(OperationIndexedSearchQueryParametersModel model, OperationIndexedSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new OperationIndexedSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            return model;
        }
    }
}
