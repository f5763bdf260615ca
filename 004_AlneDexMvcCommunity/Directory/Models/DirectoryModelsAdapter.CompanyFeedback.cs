// Stand-in for the product's own code: the company feedback model's read-back from the contracts that its Persist sends and gets
// back (CompanyFeedbackModel.Persist calls them; no models adapter piece holds them) and from the record that the company feedback
// review reads and saves (its Init, send and change of state answer it), written as the adapter's piece
// DirectoryModelsAdapter.TransformCompanyFeedbackLogDataContract.cs reads a feedback history entry back: each value copied and
// taken as the original, so the model reads as unchanged.
namespace AlneDex.Mvc.Community.Directory.Models
{
    using AlneDex.Services.Community.Contracts.Directory;

    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Loads a model from the read contract. A null contract leaves everything untouched and
        /// returns the model as given, which can be null. Otherwise each field's Value is set and
        /// its OriginalValue is then set to match. A model loaded here therefore compares as
        /// unchanged, and a field whose OriginalValue line were dropped would read as edited.
        /// </summary>
        public static CompanyFeedbackModel Transform(CompanyFeedbackModel model, CompanyFeedbackDataContract dc)
        {
            // A null contract returns the model as it came and does not create one.
            if (dc != null)
            {
                // A new model is created only when none is passed in. A model that is passed in is
                // updated in place, and the same reference is returned.
                if (model == null)
                {
                    model = new CompanyFeedbackModel();
                }

                // The InternalUID is copied as a plain property with no original value kept, and
                // it replaces whatever UID the passed model held.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // The OriginalValue is read back from the node's Value rather than from dc.Id, so
                // it equals exactly what the node stored. The same pattern holds for every pair
                // below.
                model.Id.OriginalValue = model.Id.Value;
                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;
                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                model.SelectedCompany.Value = dc.SelectedCompany;
                model.SelectedCompany.OriginalValue = model.SelectedCompany.Value;
                // The flag and the selected company are copied independently; no rule between them
                // is applied here.
                model.IsDistinctCompaniesGroup.Value = dc.IsDistinctCompaniesGroup;
                model.IsDistinctCompaniesGroup.OriginalValue = model.IsDistinctCompaniesGroup.Value;
                model.ActNumber.Value = dc.ActNumber;
                model.ActNumber.OriginalValue = model.ActNumber.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.SanctionType.Value = dc.SanctionType;
                model.SanctionType.OriginalValue = model.SanctionType.Value;
                // The free-text description is copied whatever the sanction type is, so a value
                // present in the contract survives even when the type does not call for it.
                model.SanctionOtherTypeDescription.Value = dc.SanctionOtherTypeDescription;
                model.SanctionOtherTypeDescription.OriginalValue = model.SanctionOtherTypeDescription.Value;
                model.ProcedureRequest.Value = dc.ProcedureRequest;
                model.ProcedureRequest.OriginalValue = model.ProcedureRequest.Value;
                model.ProcedureRequestReference.Value = dc.ProcedureRequestReference;
                model.ProcedureRequestReference.OriginalValue = model.ProcedureRequestReference.Value;
                model.ProcurementContract.Value = dc.ProcurementContract;
                model.ProcurementContract.OriginalValue = model.ProcurementContract.Value;
                model.ProcurementContractReference.Value = dc.ProcurementContractReference;
                model.ProcurementContractReference.OriginalValue = model.ProcurementContractReference.Value;
                model.IsWarrantiesApplied.Value = dc.IsWarrantiesApplied;
                model.IsWarrantiesApplied.OriginalValue = model.IsWarrantiesApplied.Value;
                model.Motive.Value = dc.Motive;
                model.Motive.OriginalValue = model.Motive.Value;
                // All four dates are copied as given, with no conversion or ordering check between
                // the issue date and the end date.
                model.IssueDate.Value = dc.IssueDate;
                model.IssueDate.OriginalValue = model.IssueDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.PublishedDate.Value = dc.PublishedDate;
                model.PublishedDate.OriginalValue = model.PublishedDate.Value;
                model.ModifiedDate.Value = dc.ModifiedDate;
                model.ModifiedDate.OriginalValue = model.ModifiedDate.Value;
                model.IsConsideredForCalculation.Value = dc.IsConsideredForCalculation;
                model.IsConsideredForCalculation.OriginalValue = model.IsConsideredForCalculation.Value;
                // Each amount and its currency code are copied as separate fields, so a change to
                // one pair must touch both the Value and OriginalValue lines of each.
                model.FineValue.Value = dc.FineValue;
                model.FineValue.OriginalValue = model.FineValue.Value;
                model.PaidValue.Value = dc.PaidValue;
                model.PaidValue.OriginalValue = model.PaidValue.Value;
                model.FineCurrencyCode.Value = dc.FineCurrencyCode;
                model.FineCurrencyCode.OriginalValue = model.FineCurrencyCode.Value;
                model.PaidCurrencyCode.Value = dc.PaidCurrencyCode;
                model.PaidCurrencyCode.OriginalValue = model.PaidCurrencyCode.Value;
            }

            // The result is null only when both arguments were null.
            return model;
        }

        /// <summary>
        /// This overload takes the create contract. It copies the same fields in the same order as
        /// the read overload and also leaves the model untouched on a null contract. A field added
        /// to one overload has to be added to the others to keep the models alike.
        /// </summary>
        public static CompanyFeedbackModel Transform(CompanyFeedbackModel model, CompanyFeedbackCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyFeedbackModel();
                }

                // The model takes the create contract's InternalUID, so after the call it is
                // matched to that contract's identity.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;
                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                model.SelectedCompany.Value = dc.SelectedCompany;
                model.SelectedCompany.OriginalValue = model.SelectedCompany.Value;
                model.IsDistinctCompaniesGroup.Value = dc.IsDistinctCompaniesGroup;
                model.IsDistinctCompaniesGroup.OriginalValue = model.IsDistinctCompaniesGroup.Value;
                model.ActNumber.Value = dc.ActNumber;
                model.ActNumber.OriginalValue = model.ActNumber.Value;
                // State and Type come from the create contract unchanged; no default is filled in
                // here when the contract carries none.
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.SanctionType.Value = dc.SanctionType;
                model.SanctionType.OriginalValue = model.SanctionType.Value;
                model.SanctionOtherTypeDescription.Value = dc.SanctionOtherTypeDescription;
                model.SanctionOtherTypeDescription.OriginalValue = model.SanctionOtherTypeDescription.Value;
                model.ProcedureRequest.Value = dc.ProcedureRequest;
                model.ProcedureRequest.OriginalValue = model.ProcedureRequest.Value;
                model.ProcedureRequestReference.Value = dc.ProcedureRequestReference;
                model.ProcedureRequestReference.OriginalValue = model.ProcedureRequestReference.Value;
                model.ProcurementContract.Value = dc.ProcurementContract;
                model.ProcurementContract.OriginalValue = model.ProcurementContract.Value;
                model.ProcurementContractReference.Value = dc.ProcurementContractReference;
                model.ProcurementContractReference.OriginalValue = model.ProcurementContractReference.Value;
                model.IsWarrantiesApplied.Value = dc.IsWarrantiesApplied;
                model.IsWarrantiesApplied.OriginalValue = model.IsWarrantiesApplied.Value;
                model.Motive.Value = dc.Motive;
                model.Motive.OriginalValue = model.Motive.Value;
                model.IssueDate.Value = dc.IssueDate;
                model.IssueDate.OriginalValue = model.IssueDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.PublishedDate.Value = dc.PublishedDate;
                model.PublishedDate.OriginalValue = model.PublishedDate.Value;
                model.ModifiedDate.Value = dc.ModifiedDate;
                model.ModifiedDate.OriginalValue = model.ModifiedDate.Value;
                model.IsConsideredForCalculation.Value = dc.IsConsideredForCalculation;
                model.IsConsideredForCalculation.OriginalValue = model.IsConsideredForCalculation.Value;
                model.FineValue.Value = dc.FineValue;
                model.FineValue.OriginalValue = model.FineValue.Value;
                model.PaidValue.Value = dc.PaidValue;
                model.PaidValue.OriginalValue = model.PaidValue.Value;
                model.FineCurrencyCode.Value = dc.FineCurrencyCode;
                model.FineCurrencyCode.OriginalValue = model.FineCurrencyCode.Value;
                model.PaidCurrencyCode.Value = dc.PaidCurrencyCode;
                // Like the read overload, this one does not touch VersionNumber, so a new model
                // keeps its default and an existing model keeps its previous value.
                model.PaidCurrencyCode.OriginalValue = model.PaidCurrencyCode.Value;
            }

            return model;
        }

        /// <summary>
        /// This overload takes the update contract. It copies the same fields as the other two and,
        /// unlike them, also copies VersionNumber.
        /// </summary>
        public static CompanyFeedbackModel Transform(CompanyFeedbackModel model, CompanyFeedbackUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyFeedbackModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;
                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                model.SelectedCompany.Value = dc.SelectedCompany;
                model.SelectedCompany.OriginalValue = model.SelectedCompany.Value;
                model.IsDistinctCompaniesGroup.Value = dc.IsDistinctCompaniesGroup;
                model.IsDistinctCompaniesGroup.OriginalValue = model.IsDistinctCompaniesGroup.Value;
                model.ActNumber.Value = dc.ActNumber;
                model.ActNumber.OriginalValue = model.ActNumber.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.SanctionType.Value = dc.SanctionType;
                model.SanctionType.OriginalValue = model.SanctionType.Value;
                model.SanctionOtherTypeDescription.Value = dc.SanctionOtherTypeDescription;
                model.SanctionOtherTypeDescription.OriginalValue = model.SanctionOtherTypeDescription.Value;
                model.ProcedureRequest.Value = dc.ProcedureRequest;
                model.ProcedureRequest.OriginalValue = model.ProcedureRequest.Value;
                model.ProcedureRequestReference.Value = dc.ProcedureRequestReference;
                model.ProcedureRequestReference.OriginalValue = model.ProcedureRequestReference.Value;
                model.ProcurementContract.Value = dc.ProcurementContract;
                model.ProcurementContract.OriginalValue = model.ProcurementContract.Value;
                model.ProcurementContractReference.Value = dc.ProcurementContractReference;
                model.ProcurementContractReference.OriginalValue = model.ProcurementContractReference.Value;
                model.IsWarrantiesApplied.Value = dc.IsWarrantiesApplied;
                model.IsWarrantiesApplied.OriginalValue = model.IsWarrantiesApplied.Value;
                model.Motive.Value = dc.Motive;
                model.Motive.OriginalValue = model.Motive.Value;
                model.IssueDate.Value = dc.IssueDate;
                model.IssueDate.OriginalValue = model.IssueDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.PublishedDate.Value = dc.PublishedDate;
                model.PublishedDate.OriginalValue = model.PublishedDate.Value;
                model.ModifiedDate.Value = dc.ModifiedDate;
                model.ModifiedDate.OriginalValue = model.ModifiedDate.Value;
                model.IsConsideredForCalculation.Value = dc.IsConsideredForCalculation;
                model.IsConsideredForCalculation.OriginalValue = model.IsConsideredForCalculation.Value;
                model.FineValue.Value = dc.FineValue;
                model.FineValue.OriginalValue = model.FineValue.Value;
                model.PaidValue.Value = dc.PaidValue;
                model.PaidValue.OriginalValue = model.PaidValue.Value;
                model.FineCurrencyCode.Value = dc.FineCurrencyCode;
                model.FineCurrencyCode.OriginalValue = model.FineCurrencyCode.Value;
                model.PaidCurrencyCode.Value = dc.PaidCurrencyCode;
                model.PaidCurrencyCode.OriginalValue = model.PaidCurrencyCode.Value;
                // VersionNumber is copied only here. After an update the model carries the version
                // the contract returned, also marked as original.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // As in the other overloads, the passed model is returned itself when it was not null,
            // now updated.
            return model;
        }
    }
}
