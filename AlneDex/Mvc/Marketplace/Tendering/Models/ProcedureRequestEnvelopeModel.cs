// Stand-in for the product's own code: the marketplace envelope of a procedure request; its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class ProcedureRequestEnvelopeModel : ProcedureRequestEnvelopeModelGenerated
    {
        // The envelope the marketplace tendering service holds under the id (null when it holds none; part 024's add envelope
        // dialog loads the one to update).
        public static ProcedureRequestEnvelopeModel GetById(long id)
        {
            using (var client = new TenderingServiceClient())
            {
                var response = client.ProcedureRequestEnvelopeGetById(new ProcedureRequestEnvelopeGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((ProcedureRequestEnvelopeModel)null, response.QueryResult);
            }
        }
    }
}
