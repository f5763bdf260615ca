/*
 * Converts company feedback view models into update data contracts, either one at a time or from
 * the child nodes of a tree node. The single-model overload copies every field that holds a value
 * onto a new contract and leaves unset fields at the contract's defaults. The list overload loops
 * over a node's children and calls the single-model overload on each child's value, adding the
 * results to a new list in the same order. Null input gives null rather than an empty contract or
 * an empty list.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Specifies the <see cref="DirectoryModelsAdapter" />.
    /// </summary>
    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model<see cref="CompanyFeedbackModel" />.</param>
        /// <returns>The <see cref="CompanyFeedbackUpdateDataContract" />.</returns>
        public static CompanyFeedbackUpdateDataContract TransformToUpdate(
            CompanyFeedbackModel model
        )
        {
            // Starts as null so that a null model returns null instead of an empty contract, and
            // callers have to handle that result.
            CompanyFeedbackUpdateDataContract updateDataContract = null;
            if(model != null) 
            { 
                updateDataContract = new CompanyFeedbackUpdateDataContract();
                if(model != null)
                {
                    // InternalUID is the only field copied without a value check, so whatever the
                    // model holds, including a default, always replaces the contract's value.
                    updateDataContract.InternalUID = model.InternalUID;
                }
                // Both checks have to pass before a field is copied. A field that is absent or
                // empty leaves the contract's property untouched, so an update built from a
                // half-filled model keeps defaults in those places rather than failing.
                if((model.UserAuthorCode != null) && (model.UserAuthorCode.HasValue))
                {
                    updateDataContract.UserAuthorCode = model.UserAuthorCode.Value;
                }
                if((model.CompanyAuthorCode != null) && (model.CompanyAuthorCode.HasValue))
                {
                    updateDataContract.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }
                if((model.SelectedCompany != null) && (model.SelectedCompany.HasValue))
                {
                    updateDataContract.SelectedCompany = model.SelectedCompany.Value;
                }
                if((model.IsDistinctCompaniesGroup != null) && (model.IsDistinctCompaniesGroup.HasValue))
                {
                    updateDataContract.IsDistinctCompaniesGroup = model.IsDistinctCompaniesGroup.Value;
                }
                if((model.ActNumber != null) && (model.ActNumber.HasValue))
                {
                    updateDataContract.ActNumber = model.ActNumber.Value;
                }
                if((model.State != null) && (model.State.HasValue))
                {
                    // State goes through two Value steps. The held value is itself a wrapper, and
                    // only its inner Value is assigned. Type, SanctionType, Id and VersionNumber
                    // follow the same pattern.
                    updateDataContract.State = model.State.Value.Value;
                }
                if((model.Type != null) && (model.Type.HasValue))
                {
                    updateDataContract.Type = model.Type.Value.Value;
                }
                if((model.SanctionType != null) && (model.SanctionType.HasValue))
                {
                    updateDataContract.SanctionType = model.SanctionType.Value.Value;
                }
                if((model.SanctionOtherTypeDescription != null) && (model.SanctionOtherTypeDescription.HasValue))
                {
                    // The description is copied only when present, so a model that leaves it unset
                    // sends the contract's default and not an explicit empty value.
                    updateDataContract.SanctionOtherTypeDescription = model.SanctionOtherTypeDescription.Value;
                }
                if((model.ProcedureRequest != null) && (model.ProcedureRequest.HasValue))
                {
                    updateDataContract.ProcedureRequest = model.ProcedureRequest.Value;
                }
                if((model.ProcedureRequestReference != null) && (model.ProcedureRequestReference.HasValue))
                {
                    updateDataContract.ProcedureRequestReference = model.ProcedureRequestReference.Value;
                }
                if((model.ProcurementContract != null) && (model.ProcurementContract.HasValue))
                {
                    updateDataContract.ProcurementContract = model.ProcurementContract.Value;
                }
                if((model.ProcurementContractReference != null) && (model.ProcurementContractReference.HasValue))
                {
                    updateDataContract.ProcurementContractReference = model.ProcurementContractReference.Value;
                }
                if((model.IsWarrantiesApplied != null) && (model.IsWarrantiesApplied.HasValue))
                {
                    updateDataContract.IsWarrantiesApplied = model.IsWarrantiesApplied.Value;
                }
                if((model.Motive != null) && (model.Motive.HasValue))
                {
                    updateDataContract.Motive = model.Motive.Value;
                }
                if((model.IssueDate != null) && (model.IssueDate.HasValue))
                {
                    updateDataContract.IssueDate = model.IssueDate.Value;
                }
                if((model.EndDate != null) && (model.EndDate.HasValue))
                {
                    updateDataContract.EndDate = model.EndDate.Value;
                }
                if((model.PublishedDate != null) && (model.PublishedDate.HasValue))
                {
                    updateDataContract.PublishedDate = model.PublishedDate.Value;
                }
                if((model.ModifiedDate != null) && (model.ModifiedDate.HasValue))
                {
                    updateDataContract.ModifiedDate = model.ModifiedDate.Value;
                }
                if((model.IsConsideredForCalculation != null) && (model.IsConsideredForCalculation.HasValue))
                {
                    updateDataContract.IsConsideredForCalculation = model.IsConsideredForCalculation.Value;
                }
                if((model.FineValue != null) && (model.FineValue.HasValue))
                {
                    updateDataContract.FineValue = model.FineValue.Value;
                }
                if((model.PaidValue != null) && (model.PaidValue.HasValue))
                {
                    updateDataContract.PaidValue = model.PaidValue.Value;
                }
                if((model.Id != null) && (model.Id.HasValue))
                {
                    // Id is unwrapped twice, like State, before it is assigned to the contract.
                    updateDataContract.Id = model.Id.Value.Value;
                }
                if((model.FineCurrencyCode != null) && (model.FineCurrencyCode.HasValue))
                {
                    updateDataContract.FineCurrencyCode = model.FineCurrencyCode.Value;
                }
                if((model.PaidCurrencyCode != null) && (model.PaidCurrencyCode.HasValue))
                {
                    updateDataContract.PaidCurrencyCode = model.PaidCurrencyCode.Value;
                }
                if((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    // VersionNumber is the last field copied and is unwrapped twice. When the
                    // model has no version, the contract keeps its default.
                    updateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // Returns null for a null model, or otherwise a contract holding only the values the
            // model supplied.
            return updateDataContract;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="models">The models<see cref="NodeBase{CompanyFeedbackModelValueNode}" />.</param>
        /// <returns>The <see cref="CustomListDataContract{CompanyFeedbackUpdateDataContract}" />.</returns>
        public static CustomListDataContract<CompanyFeedbackUpdateDataContract> TransformToUpdate(
            NodeBase<CompanyFeedbackModelValueNode> models
        )
        {
            CustomListDataContract<CompanyFeedbackUpdateDataContract> updateDataContract = null;
            // A null node and a node without children both yield null, not an empty list. For
            // example, a node with zero children returns null, so callers cannot tell it apart
            // from a missing node.
            if((models != null) && (models.HasChildNodes))
            {
                updateDataContract =
                    new CustomListDataContract<CompanyFeedbackUpdateDataContract>();
                // Items has to be created here because the loop below calls Add on it.
                updateDataContract.Items =
                    new CustomList<CompanyFeedbackUpdateDataContract>();
                // Visits ChildNodes exactly as they are given. This method does not recurse into
                // deeper levels, so only the nodes directly under the given node are converted.
                foreach(CompanyFeedbackModelValueNode node in models.ChildNodes)
                {
                    // When a child's Value is null, the single-model overload returns null and
                    // that null is still added. For example, three children whose middle value is
                    // null give three items with null in the middle, so the item count always
                    // matches the child count.
                    updateDataContract.Items.Add(TransformToUpdate(node.Value));
                }
            }

            // Returns either null or a list that has one entry per child node.
            return updateDataContract;
        }
    }
}
