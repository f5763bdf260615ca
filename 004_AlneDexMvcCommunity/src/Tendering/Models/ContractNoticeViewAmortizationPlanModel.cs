/*
 * Loads one amortization plan model from the tendering service by id. GetById puts the id and the
 * current user context into a request message and sends it through a service client that lives
 * only for that call. TenderingModelsAdapter then fills a new model from the query result.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticeViewAmortizationPlanModel : ContractNoticeViewAmortizationPlanModelGenerated
    {
        public static ContractNoticeViewAmortizationPlanModel GetById(long id)
        {
            ContractNoticeViewAmortizationPlanGetByIdRequestMessage requestMessage =
                new ContractNoticeViewAmortizationPlanGetByIdRequestMessage(UserContext.CurrentUserContext);

            requestMessage.Id = id;
            ContractNoticeViewAmortizationPlanGetByIdResponseMessage response;
            // The using block disposes the client right after the call, so only the response is
            // kept for the transform below.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.ContractNoticeViewAmortizationPlanGetById(requestMessage);
            }
            return TenderingModelsAdapter.Transform(new ContractNoticeViewAmortizationPlanModel(), response.QueryResult);
        }
    }
}
