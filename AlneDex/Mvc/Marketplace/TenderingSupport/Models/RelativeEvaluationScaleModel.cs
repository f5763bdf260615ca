// Stand-in for the product's own code: an evaluation scale, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class RelativeEvaluationScaleModel : RelativeEvaluationScaleModelGenerated
    {
        // The scale the tendering support service holds under the id (null when it holds none).
        public static RelativeEvaluationScaleModel GetById(long id)
        {
            using (var client = new TenderingSupportServiceClient())
            {
                var response = client.RelativeEvaluationScaleGetById(new RelativeEvaluationScaleGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingSupportModelsAdapter.Transform((RelativeEvaluationScaleModel)null, response.QueryResult);
            }
        }
    }
}
