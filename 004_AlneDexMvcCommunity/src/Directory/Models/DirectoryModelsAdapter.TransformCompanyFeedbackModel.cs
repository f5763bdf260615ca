/*
 * Maps directory company-feedback view models into their service data contracts. The single-model
 * Transform copies each field only when the model's wrapper reports a value, then calls
 * ModelHelper.FillAuditData with both objects. The tree overload walks the child nodes of a
 * NodeBase and feeds each node's Value through the single-model Transform, collecting the results
 * in a CustomListDataContract. Both methods return null rather than an empty object when there is
 * nothing to map.
 */
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise a new contract holding every field whose model
        /// wrapper has a value. Fields whose wrapper is null or reports no value are not assigned,
        /// so they keep whatever the data contract's constructor leaves there.
        /// </summary>
        public static CompanyFeedbackDataContract Transform(CompanyFeedbackModel model)
        {
            // Stays null unless a model is supplied, which makes null the result for null input.
            CompanyFeedbackDataContract item = null;

            if (model != null)
            {
                item = new CompanyFeedbackDataContract();
                
                if (model != null)
                {
                    item.InternalUID = model.InternalUID;
                }
                // Each field follows the same guard: the wrapper object must be non-null and
                // report HasValue before its Value is read.
                if (model.UserAuthorCode != null && model.UserAuthorCode.HasValue)
                {
                    item.UserAuthorCode = model.UserAuthorCode.Value;
                }
                if (model.CompanyAuthorCode != null && model.CompanyAuthorCode.HasValue)
                {
                    item.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }
                if (model.SelectedCompany != null && model.SelectedCompany.HasValue)
                {
                    item.SelectedCompany = model.SelectedCompany.Value;
                }
                if (model.IsDistinctCompaniesGroup != null && model.IsDistinctCompaniesGroup.HasValue)
                {
                    item.IsDistinctCompaniesGroup = model.IsDistinctCompaniesGroup.Value;
                }
                if (model.ActNumber != null && model.ActNumber.HasValue)
                {
                    item.ActNumber = model.ActNumber.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // The model's State wrapper holds a value that itself exposes Value, so it is
                    // unwrapped twice to reach what the contract stores; Type, SanctionType and Id
                    // below are handled the same way.
                    item.State = model.State.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    item.Type = model.Type.Value.Value;
                }
                if (model.SanctionType != null && model.SanctionType.HasValue)
                {
                    item.SanctionType = model.SanctionType.Value.Value;
                }
                if (model.SanctionOtherTypeDescription != null && model.SanctionOtherTypeDescription.HasValue)
                {
                    item.SanctionOtherTypeDescription = model.SanctionOtherTypeDescription.Value;
                }
                if (model.ProcedureRequest != null && model.ProcedureRequest.HasValue)
                {
                    item.ProcedureRequest = model.ProcedureRequest.Value;
                }
                if (model.ProcedureRequestReference != null && model.ProcedureRequestReference.HasValue)
                {
                    item.ProcedureRequestReference = model.ProcedureRequestReference.Value;
                }
                if (model.ProcurementContract != null && model.ProcurementContract.HasValue)
                {
                    item.ProcurementContract = model.ProcurementContract.Value;
                }
                if (model.ProcurementContractReference != null && model.ProcurementContractReference.HasValue)
                {
                    item.ProcurementContractReference = model.ProcurementContractReference.Value;
                }
                if (model.IsWarrantiesApplied != null && model.IsWarrantiesApplied.HasValue)
                {
                    item.IsWarrantiesApplied = model.IsWarrantiesApplied.Value;
                }
                if (model.Motive != null && model.Motive.HasValue)
                {
                    item.Motive = model.Motive.Value;
                }
                if (model.IssueDate != null && model.IssueDate.HasValue)
                {
                    item.IssueDate = model.IssueDate.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    item.EndDate = model.EndDate.Value;
                }
                if (model.PublishedDate != null && model.PublishedDate.HasValue)
                {
                    item.PublishedDate = model.PublishedDate.Value;
                }
                if (model.ModifiedDate != null && model.ModifiedDate.HasValue)
                {
                    item.ModifiedDate = model.ModifiedDate.Value;
                }
                if (model.IsConsideredForCalculation != null && model.IsConsideredForCalculation.HasValue)
                {
                    item.IsConsideredForCalculation = model.IsConsideredForCalculation.Value;
                }
                if (model.FineValue != null && model.FineValue.HasValue)
                {
                    item.FineValue = model.FineValue.Value;
                }
                if (model.PaidValue != null && model.PaidValue.HasValue)
                {
                    item.PaidValue = model.PaidValue.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    item.Id = model.Id.Value.Value;
                }
                if (model.FineCurrencyCode != null && model.FineCurrencyCode.HasValue)
                {
                    item.FineCurrencyCode = model.FineCurrencyCode.Value;
                }
                if (model.PaidCurrencyCode != null && model.PaidCurrencyCode.HasValue)
                {
                    item.PaidCurrencyCode = model.PaidCurrencyCode.Value;
                }

                // Called after every field copy, so anything it writes to item is not overwritten
                // by the assignments above.
                ModelHelper.FillAuditData(item, model);
            }

            return item;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. For a node
        /// with three children the result holds three items, one per child in ChildNodes order.
        /// Only the nodes in ChildNodes are visited; there is no recursion into their own children.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackDataContract> Transform(NodeBase<CompanyFeedbackModelValueNode> models)
        {
            CustomListDataContract<CompanyFeedbackDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyFeedbackDataContract>();
                // Items is created before the loop, so a result that is returned always has a
                // non-null Items list.
                result.Items = new CustomList<CompanyFeedbackDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null maps to a null contract, and that null is passed
                    // to Add, so the list keeps one entry per child node.
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }

    }
}
