// Stand-in for the product's own code: puts a request attestation, as the service returns it after a change, into its model (part 024's
// additional information dialog of the request attestation documents, which refreshes the attestation it changed, and its other
// document dialog, which lists the attestation it created).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A request attestation: into the given model (a new one when none is given; the model as it was when no attestation is given).
        public static RequestAttestationModel Transform(RequestAttestationModel model, RequestAttestationDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new RequestAttestationModel();
            model.Id.Value = dataContract.Id;
            model.AdditionalInformation.Value = dataContract.AdditionalInformation;
            model.Name.Value = dataContract.Name;
            model.DeliveredOnAward.Value = dataContract.DeliveredOnAward;
            model.SubmissionAlsoInPaper.Value = dataContract.SubmissionAlsoInPaper;
            model.OrderNumber.Value = dataContract.OrderNumber;
            return model;
        }
    }
}
