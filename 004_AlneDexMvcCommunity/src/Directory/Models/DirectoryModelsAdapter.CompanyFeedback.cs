/*
 * Converts CompanyFeedback view models into create data contracts for the directory service,
 * either one model at a time or a whole tree of model nodes. The single-model overload builds a
 * new contract and copies each optional model field across only when that field is present. The
 * tree overload walks the root's direct child nodes and passes each node's value through the
 * single-model overload, collecting the results in a list contract. Neither method keeps any
 * state, and both return null rather than an empty result when there is nothing to convert.
 */
using System;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        #region CompanyFeedback

        /// <summary>
        /// Maps one model to a new create contract. A null model gives null, not an empty contract,
        /// so callers must check the result before sending it on.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract TransformToCreate(CompanyFeedbackModel model)
        {
            // Stays null unless a model is supplied, so the single return at the end covers both
            // the null and the filled case.
            AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract();
                if (model != null)
                {
                    // InternalUID is the only field copied without a presence check, so whatever
                    // the model holds, including an unset value, reaches the contract.
                    dataContract.InternalUID = model.InternalUID;
                }
                // Every optional field below follows the same rule: it is copied only when the
                // model property is non-null and reports a value. Otherwise the contract keeps its
                // own default, so an absent field and a field left at its default look the same to
                // the receiver.
                if (model.UserAuthorCode != null && model.UserAuthorCode.HasValue)
                {
                    dataContract.UserAuthorCode = model.UserAuthorCode.Value;
                }
                if (model.CompanyAuthorCode != null && model.CompanyAuthorCode.HasValue)
                {
                    dataContract.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }
                if (model.SelectedCompany != null && model.SelectedCompany.HasValue)
                {
                    dataContract.SelectedCompany = model.SelectedCompany.Value;
                }
                if (model.IsDistinctCompaniesGroup != null && model.IsDistinctCompaniesGroup.HasValue)
                {
                    dataContract.IsDistinctCompaniesGroup = model.IsDistinctCompaniesGroup.Value;
                }
                if (model.ActNumber != null && model.ActNumber.HasValue)
                {
                    dataContract.ActNumber = model.ActNumber.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // State is unwrapped twice: the held value itself exposes a Value, and that
                    // inner value is what the contract stores. Type, SanctionType and Id follow
                    // the same pattern.
                    dataContract.State = model.State.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.SanctionType != null && model.SanctionType.HasValue)
                {
                    dataContract.SanctionType = model.SanctionType.Value.Value;
                }
                if (model.SanctionOtherTypeDescription != null && model.SanctionOtherTypeDescription.HasValue)
                {
                    dataContract.SanctionOtherTypeDescription = model.SanctionOtherTypeDescription.Value;
                }
                if (model.ProcedureRequest != null && model.ProcedureRequest.HasValue)
                {
                    dataContract.ProcedureRequest = model.ProcedureRequest.Value;
                }
                if (model.ProcedureRequestReference != null && model.ProcedureRequestReference.HasValue)
                {
                    dataContract.ProcedureRequestReference = model.ProcedureRequestReference.Value;
                }
                if (model.ProcurementContract != null && model.ProcurementContract.HasValue)
                {
                    dataContract.ProcurementContract = model.ProcurementContract.Value;
                }
                if (model.ProcurementContractReference != null && model.ProcurementContractReference.HasValue)
                {
                    dataContract.ProcurementContractReference = model.ProcurementContractReference.Value;
                }
                if (model.IsWarrantiesApplied != null && model.IsWarrantiesApplied.HasValue)
                {
                    dataContract.IsWarrantiesApplied = model.IsWarrantiesApplied.Value;
                }
                if (model.Motive != null && model.Motive.HasValue)
                {
                    dataContract.Motive = model.Motive.Value;
                }
                // The date fields are each checked on their own, so any subset of them may be
                // sent, and nothing here compares IssueDate with EndDate.
                if (model.IssueDate != null && model.IssueDate.HasValue)
                {
                    dataContract.IssueDate = model.IssueDate.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    dataContract.EndDate = model.EndDate.Value;
                }
                if (model.PublishedDate != null && model.PublishedDate.HasValue)
                {
                    dataContract.PublishedDate = model.PublishedDate.Value;
                }
                if (model.ModifiedDate != null && model.ModifiedDate.HasValue)
                {
                    dataContract.ModifiedDate = model.ModifiedDate.Value;
                }
                if (model.IsConsideredForCalculation != null && model.IsConsideredForCalculation.HasValue)
                {
                    dataContract.IsConsideredForCalculation = model.IsConsideredForCalculation.Value;
                }
                if (model.FineValue != null && model.FineValue.HasValue)
                {
                    dataContract.FineValue = model.FineValue.Value;
                }
                if (model.PaidValue != null && model.PaidValue.HasValue)
                {
                    dataContract.PaidValue = model.PaidValue.Value;
                }
                // Id is copied with the same double unwrap as State, so a model without an Id
                // yields a contract whose Id keeps its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.FineCurrencyCode != null && model.FineCurrencyCode.HasValue)
                {
                    dataContract.FineCurrencyCode = model.FineCurrencyCode.Value;
                }
                if (model.PaidCurrencyCode != null && model.PaidCurrencyCode.HasValue)
                {
                    dataContract.PaidCurrencyCode = model.PaidCurrencyCode.Value;
                }
            }
            // Either null, for a null model, or a contract holding InternalUID plus only the
            // fields the model had set.
            return dataContract;
        }
        /// <summary>
        /// Maps a tree of model nodes to a list contract by delegating each direct child to the
        /// single-model overload. Only the root's immediate children are read; deeper descendants
        /// are not visited.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract> TransformToCreate(NodeBase<CompanyFeedbackModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract> dataContracts = null;
            // A null root and a root with no children both return null instead of an empty list,
            // so callers cannot tell the two apart.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract>();
                // Items has to be created before the loop, because the loop adds to it directly.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackCreateDataContract>();
                // The foreach casts each child to CompanyFeedbackModelValueNode, so a child of any
                // other runtime type throws during the loop.
                foreach (CompanyFeedbackModelValueNode item in models.ChildNodes)
                {
                    // Results are added in the order ChildNodes yields them. A child whose Value
                    // is null maps to null through the single-model overload, and that null is
                    // passed to Add as well.
                    dataContracts.Items.Add(TransformToCreate(item.Value));
                }
            }
            // Null, or a list with exactly one entry per direct child of the root.
            return dataContracts;
        }

        #endregion
    }
}
