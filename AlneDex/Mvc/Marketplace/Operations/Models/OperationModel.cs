// Stand-in for the product's own code: a business operation, as the screens' models hold it (part 024); its members in its generated
// base.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class OperationModel : Generated.OperationModelGenerated
    {
        // The operation the marketplace operations service holds under the id (null when it holds none).
        public static OperationModel GetById(long id)
        {
            using (var client = new OperationsServiceClient())
            {
                var response = client.OperationGetById(new OperationGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response == null || response.QueryResult == null ? null : OperationsModelsAdapter.Transform((OperationModel)null, response.QueryResult);
            }
        }
    }
}
