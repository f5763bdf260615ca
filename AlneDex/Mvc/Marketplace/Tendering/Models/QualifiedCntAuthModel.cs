// Stand-in for the product's own code: a qualified contracting authority of a buyer catalogue (its generated base holds its members).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class QualifiedCntAuthModel : Generated.QualifiedCntAuthModelGenerated
    {
        // The qualified authority the marketplace Tendering service holds under the id (null when it holds none).
        public static QualifiedCntAuthModel GetById(long id)
        {
            using (var client = new TenderingServiceClient())
            {
                var response = client.QualifiedCntAuthGetById(new QualifiedCntAuthGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((QualifiedCntAuthModel)null, response.QueryResult);
            }
        }
    }
}
