// Beside src/: the transform of an award detail's contract (AwardContractDetailDataContract) to its model, which
// AwardContractDetailModel.Persist calls on the created or updated contract the service answers and no TenderingModelsAdapter
// piece holds (TenderingModelsAdapter.TransformHolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract.cs holds the
// transforms the other way).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the model (a new one when none is given) with the award detail's contract; the loaded values are its baseline.</summary>
        public static AwardContractDetailModel Transform(AwardContractDetailModel model, AwardContractDetailDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new AwardContractDetailModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
            model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;
            model.ContractBaseState.Value = dc.ContractBaseState;
            model.ContractBaseState.OriginalValue = model.ContractBaseState.Value;
            model.SupplierCode.Value = dc.SupplierCode;
            model.SupplierCode.OriginalValue = model.SupplierCode.Value;
            model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
            model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
            model.ContractValue.Value = dc.ContractValue;
            model.ContractValue.OriginalValue = model.ContractValue.Value;
            model.LotName.Value = dc.LotName;
            model.LotName.OriginalValue = model.LotName.Value;
            model.ContractDocumentsIds.Value = dc.ContractDocumentsIds.TransformToNodeCollectionBase();
            model.ContractDocumentsIds.OriginalValue = model.ContractDocumentsIds.Value;
            model.WasCeded.Value = dc.WasCeded;
            model.WasCeded.OriginalValue = model.WasCeded.Value;
            model.AwardDetailAwardContractDetailId.Value = dc.AwardDetailAwardContractDetailId;
            model.AwardDetailAwardContractDetailId.OriginalValue = model.AwardDetailAwardContractDetailId.Value;
            model.FillModelAudit(dc);
            return model;
        }
    }
}
