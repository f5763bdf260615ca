// The part's own code that no file holds: the Tendering models adapter's transforms of a contract invoice's spreadsheet model to the data
// contracts its CUD takes (TransformToCreate, TransformToUpdate: the model's Persist) and of the get by id's answer to the model (the model's
// GetById). Each field of the model's node of that name goes to the contract and back; an update also carries the id and version.
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new create contract and fills it
        /// through FillSpreadsheet. No Id or VersionNumber is set on it, so the create contract
        /// carries only the model's field values.
        /// </summary>
        public static SpreadsheetCreateDataContract TransformToCreate(SpreadsheetModel model)
        {
            if (model == null)
                return null;
            var dc = new SpreadsheetCreateDataContract();
            FillSpreadsheet(dc, model);
            return dc;
        }

        /// <summary>
        /// Fills the contract the same way TransformToCreate does, then adds Id and VersionNumber,
        /// which FillSpreadsheet leaves unset. A null model gives null.
        /// </summary>
        public static SpreadsheetUpdateDataContract TransformToUpdate(SpreadsheetModel model)
        {
            if (model == null)
                return null;
            var dc = new SpreadsheetUpdateDataContract();
            FillSpreadsheet(dc, model);
            // A model whose Id node holds no value sends 0. For example, if model.Id.Value is
            // null, dc.Id becomes 0.
            dc.Id = model.Id.Value ?? 0;
            // The version is copied only when the model has one. Otherwise the contract keeps
            // whatever value it was constructed with.
            if (model.VersionNumber.Value.HasValue)
                dc.VersionNumber = model.VersionNumber.Value.Value;
            return dc;
        }

        public static SpreadsheetModel Transform(SpreadsheetModel model, SpreadsheetDataContract dc)
        {
            // A null answer returns the model exactly as passed in, which may itself be null.
            if (dc == null)
                return model;
            model = model ?? new SpreadsheetModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Fields guarded by a null or HasValue check are copied only when the answer holds
            // them, so an empty field keeps the model's earlier value. InternalUID, Id, State,
            // UniqueIdentifier and VersionNumber are assigned without a check and are always
            // overwritten.
            if (dc.Code != null) model.Code.Value = dc.Code;
            if (dc.ContributorType != null) model.ContributorType.Value = dc.ContributorType;
            if (dc.Subtype != null) model.Subtype.Value = dc.Subtype;
            if (dc.PaymentDeadline.HasValue) model.PaymentDeadline.Value = dc.PaymentDeadline;
            if (dc.Period != null) model.Period.Value = dc.Period;
            if (dc.Health != null) model.Health.Value = dc.Health;
            if (dc.Pension != null) model.Pension.Value = dc.Pension;
            if (dc.Risks != null) model.Risks.Value = dc.Risks;
            if (dc.SolidarityFund != null) model.SolidarityFund.Value = dc.SolidarityFund;
            if (dc.SubsistenceFund != null) model.SubsistenceFund.Value = dc.SubsistenceFund;
            model.State.Value = dc.State;
            if (dc.IsSelected.HasValue) model.IsSelected.Value = dc.IsSelected;
            if (dc.IBCCode != null) model.IBCCode.Value = dc.IBCCode;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            if (dc.ContractInvoiceSpreadsheetsId.HasValue) model.ContractInvoiceSpreadsheetsId.Value = dc.ContractInvoiceSpreadsheetsId;
            model.VersionNumber.Value = dc.VersionNumber;
            return model;
        }

        /// <summary>
        /// Create and update both pass their contracts here, so a field added to the model needs
        /// one line here to reach either contract. Every node value is copied as it is, nulls
        /// included, unlike the guarded copies in Transform.
        /// </summary>
        private static void FillSpreadsheet(SpreadsheetDataContract dc, SpreadsheetModel model)
        {
            dc.InternalUID = model.InternalUID;
            dc.Code = model.Code.Value;
            dc.ContributorType = model.ContributorType.Value;
            dc.Subtype = model.Subtype.Value;
            dc.PaymentDeadline = model.PaymentDeadline.Value;
            dc.Period = model.Period.Value;
            dc.Health = model.Health.Value;
            dc.Pension = model.Pension.Value;
            dc.Risks = model.Risks.Value;
            dc.SolidarityFund = model.SolidarityFund.Value;
            dc.SubsistenceFund = model.SubsistenceFund.Value;
            dc.State = model.State.Value;
            dc.IsSelected = model.IsSelected.Value;
            dc.IBCCode = model.IBCCode.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractInvoiceSpreadsheetsId = model.ContractInvoiceSpreadsheetsId.Value;
        }
    }
}
