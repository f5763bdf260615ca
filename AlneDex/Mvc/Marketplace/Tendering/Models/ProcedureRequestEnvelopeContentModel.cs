// Stand-in for the product's own code: a content of a procedure request's envelope; its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class ProcedureRequestEnvelopeContentModel : ProcedureRequestEnvelopeContentModelGenerated
    {
        // The content the marketplace tendering service holds under the id (null when it holds none; part 024's envelope content
        // dialog loads the one to update).
        public static ProcedureRequestEnvelopeContentModel GetById(long id)
        {
            using (var client = new TenderingServiceClient())
            {
                var response = client.ProcedureRequestEnvelopeContentGetById(new ProcedureRequestEnvelopeContentGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((ProcedureRequestEnvelopeContentModel)null, response.QueryResult);
            }
        }
    }
}
