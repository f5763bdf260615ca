// Beside src/: the transforms between a publicity amendment's model and its data contracts, which the publicity amendment display
// and the model's persistence call and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        public static PublicityAmendmentCreateDataContract TransformToCreate(PublicityAmendmentModel model)
        {
            return model == null ? null : Fill(new PublicityAmendmentCreateDataContract(), model);
        }

        public static PublicityAmendmentUpdateDataContract TransformToUpdate(PublicityAmendmentModel model)
        {
            return model == null ? null : Fill(new PublicityAmendmentUpdateDataContract(), model);
        }

        private static T Fill<T>(T result, PublicityAmendmentModel model) where T : PublicityAmendmentDataContract
        {
            result.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.BuyerCompanyId = model.BuyerCompanyId.Value;
            result.ActivationDate = model.ActivationDate.Value;
            result.ExpirationDate = model.ExpirationDate.Value;
            result.ActivationState = model.ActivationState.Value;
            result.Code = model.Code.Value;
            return result;
        }

        /// <summary>Fills the model (a new one when none is given) with the publicity amendment of the data contract.</summary>
        public static PublicityAmendmentModel Transform(PublicityAmendmentModel model, PublicityAmendmentDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new PublicityAmendmentModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.BuyerCompanyId.Value = dc.BuyerCompanyId;
            model.ActivationDate.Value = dc.ActivationDate;
            model.ExpirationDate.Value = dc.ExpirationDate;
            model.ActivationState.Value = dc.ActivationState;
            model.Code.Value = dc.Code;
            return model;
        }
    }
}
